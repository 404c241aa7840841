// STAND-IN for the DSP device (see Program.cs): the socket, the sessions, the parameter set and the scenes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Core;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using static Ixdenex.bas.Core.Protocal;

namespace DspDevice
{
    internal partial class Device
    {
        private class Session
        {
            public string User;
            public DateTime LastSeen;
        }

        private class Scene
        {
            public string Name = "";
            public byte[] Blob;
        }

        /// <summary>A transfer in progress: a topology download, a topology upload or a firmware image.</summary>
        private class Transfer
        {
            public IPEndPoint Ep;
            public byte[] Data;
            public int Count;
            public ushort Tag;
            public DateTime Started = DateTime.Now;
        }

        private const int Chunk = 1024;
        private readonly Socket _socket;
        private readonly object _lock = new object();
        private readonly Dictionary<IPEndPoint, Session> _sessions = new Dictionary<IPEndPoint, Session>();
        private readonly Dictionary<uint, Transfer> _downs = new Dictionary<uint, Transfer>();
        private readonly Dictionary<string, Transfer> _ups = new Dictionary<string, Transfer>();
        private readonly SortedDictionary<ushort, Scene> _scenes = new SortedDictionary<ushort, Scene>();
        private readonly Vertex _live = new Vertex(), _probe = new Vertex();
        private readonly byte[] _factory;
        private readonly bool _dante, _d1616;
        private readonly uint _src;
        private ushort _current = 1, _startup;
        private uint _nextId;
        private DateTime _bootUntil;
        private string _alias;

        public Device(IPEndPoint ep, string adminPassword, string model, string alias)
        {
            _dante = model != "plain";  // the Dante module; dante8: one DSP, its channels 9-16 on Dante
            _d1616 = model == "dante1616";  // two DSPs: 16 analog and 16 Dante channels
            _alias = alias;
            _src = BitConverter.ToUInt32(ep.Address.GetAddressBytes(), 0);
            EndPoint = ep;
            _users.Add(new User { Name = "admin", Pwd = adminPassword, Type = SubDevice.eUserType.USR_ADMINISTRATOR });
            BasicConfig.ModuleInfo = ModuleInfoT.FromDevice(Info());
            _live.LoadDefaultTopo();
            _factory = _live.ToTopoBlob();
            for (ushort i = 1; i <= 8; i++) _scenes[i] = new Scene { Blob = _factory };
            InitSettings();
            _socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            _socket.Bind(ep);
        }

        public IPEndPoint EndPoint { get; }

        public void Run()
        {
            new Thread(Push) { IsBackground = true }.Start();
            var buffer = new byte[2048];
            while (true)
            {
                EndPoint remote = new IPEndPoint(IPAddress.Any, 0);
                int n;
                try
                {
                    n = _socket.ReceiveFrom(buffer, ref remote);
                }
                catch (SocketException)
                {
                    continue;
                }
                var m = (TagNetMsg)DataPack.ToStruct(buffer.Take(n).ToArray(), typeof(TagNetMsg));
                if (n < 32 || m.MsgBuflen > Chunk || 32 + m.MsgBuflen > n) continue;
                var data = m.msg_data.Take((int)m.MsgBuflen).ToArray();
                lock (_lock)
                {
                    try
                    {
                        if (DateTime.Now >= _bootUntil) Handle((IPEndPoint)remote, m, data);
                    }
                    catch (Exception e)
                    {
                        Console.Error.WriteLine("{0}: {1}", (EInfoType)m.MsgType, e.Message);
                    }
                }
            }
        }

        private void Handle(IPEndPoint ep, TagNetMsg m, byte[] data)
        {
            var type = (EInfoType)m.MsgType;
            switch (type)
            {
                case EInfoType.MsgPingReq:
                case EInfoType.MsgGetDevReq:
                    Reply(ep, m, EInfoType.MsgGetDevRes, 0, DataPack.ToBytes(Info()));
                    return;
                case EInfoType.MsgLoginReq:
                    Login(ep, m);
                    return;
                case EInfoType.MsgLogoutReq:
                    Reply(ep, m, EInfoType.MsgLogoutRes, (byte)(_sessions.Remove(ep) ? 0 : 1));
                    return;
            }
            Session s;
            if (!_sessions.TryGetValue(ep, out s)) return;  // everything else needs a login
            s.LastSeen = DateTime.Now;
            switch (type)
            {
                case EInfoType.MsgKeepRes: break;
                case EInfoType.MsgPcTopoDownReq: DownloadStart(ep, m); break;
                case EInfoType.MsgDownDataReq: DownloadNext(ep, m); break;
                case EInfoType.MsgPcTopoUpReq: Upload(ep, m, data); break;
                case EInfoType.MsgSetVertexReq: SetVertex(ep, m, data); break;
                case EInfoType.MsgGetPresetReq: Reply(ep, m, EInfoType.MsgGetPresetRes, 0, PresetGroup(), tag: _current); break;
                case EInfoType.MsgDspTopoManageReq: ManageScene(ep, m); break;
                case EInfoType.MsgSetPresetNameReq: SetPresetName(ep, m); break;
                case EInfoType.MsgPcTopoLoadReq:
                    var loaded = Find(m.MsgTag) != null && _live.LoadTopoBlob(Find(m.MsgTag).Blob);
                    if (loaded) _current = m.MsgTag;
                    Reply(ep, m, EInfoType.MsgPcTopoLoadRes, (byte)(loaded ? 0 : 1));
                    break;
                case EInfoType.MsgPcTopoRecoverReq:
                    Recover(data.Length >= 4 ? (ushort)BitConverter.ToUInt32(data, 0) : m.MsgTag);
                    Reply(ep, m, EInfoType.MsgPcTopoRecoverRes);
                    break;
                case EInfoType.MsgPcTopoRecoverAllReq:
                    foreach (var id in _scenes.Keys.ToList()) Recover(id);
                    Reply(ep, m, EInfoType.MsgPcTopoRecoverAllRes);
                    break;
                case EInfoType.Ixdenex_Send_System_Reboot: Reboot(); break;
                default: Settings(ep, s, m, data); break;
            }
        }

        private SubDevice.AudDev_t Info()
        {
            var port = EndPoint.Port;
            return new SubDevice.AudDev_t
            {
                DevAlias = FieldBytes(_alias, 16),
                DevModel = FieldBytes(_d1616 ? "DSP-D1616" : _dante ? "DSP-D8" : "DSP-1616", 16),
                SerialNo = FieldBytes("SN" + port, 16),
                Version = FieldBytes("1.0.0", 16),
                Mac = FieldBytes(string.Format("02:00:00:00:{0:X2}:{1:X2}", port >> 8, port & 0xFF), 18),
                Ip = EndPoint.Address.GetAddressBytes(),
                InChnnNum = 16,
                InDigitChnNum = (ushort)(_d1616 ? 16 : 0),
                OutChnnNum = 16,
                OutDigitChnNum = (ushort)(_d1616 ? 16 : 0),
                Features = (uint)((_d1616 ? SubDevice.DevFeature.Dante | SubDevice.DevFeature.Dante1616 | SubDevice.DevFeature.DoubleDsp | SubDevice.DevFeature.Tel
                    : SubDevice.DevFeature.Usb | SubDevice.DevFeature.Tel | SubDevice.DevFeature.UsbStereo | (_dante ? SubDevice.DevFeature.Dante : 0))
                    | SubDevice.DevFeature.AutoMixer | SubDevice.DevFeature.Duck | SubDevice.DevFeature.Spl),
                CurrScene = _current,
            };
        }

        private void Login(IPEndPoint ep, TagNetMsg m)
        {
            var u = DataPack.ToStruct<SubDevice.tagUserInfo>(m.msg_data);
            var user = _users.Find(x => x.Name == SubDevice.Text(u.UserName) && x.Pwd == SubDevice.Text(u.Password));
            if (user == null)
            {
                Reply(ep, m, EInfoType.MsgLoginRes, 1);  // wrong name or password: access denied
                return;
            }
            if (_sessions.Any(kv => !kv.Key.Equals(ep) && kv.Value.User == user.Name))
            {
                Reply(ep, m, EInfoType.MsgLoginRes, 2);  // the user is logged in elsewhere
                return;
            }
            _sessions[ep] = new Session { User = user.Name, LastSeen = DateTime.Now };
            u.UserType = user.Type;
            Reply(ep, m, EInfoType.MsgLoginRes, 0, DataPack.ToBytes(u));
            Console.WriteLine("{0} logged in from {1}", user.Name, ep);
        }

        /// <summary>Tag 0 is the current set, tag n scene n: announced in packet 0, sent as 0x86 asks for each next one.</summary>
        private void DownloadStart(IPEndPoint ep, TagNetMsg m)
        {
            var blob = m.MsgTag == 0 ? _live.ToTopoBlob() : Find(m.MsgTag)?.Blob;
            if (blob == null)
            {
                Reply(ep, m, EInfoType.MsgPcTopoDownRes, 1);
                return;
            }
            var t = new Transfer { Ep = ep, Data = blob, Count = (blob.Length + Chunk - 1) / Chunk };
            _downs[++_nextId] = t;
            Reply(ep, m, EInfoType.MsgPcTopoDownRes, 0, null, 0, (ushort)t.Count, _nextId, (uint)blob.Length);
        }

        private void DownloadNext(IPEndPoint ep, TagNetMsg m)
        {
            Transfer t;
            if (!_downs.TryGetValue(m.MsgAck, out t) || !t.Ep.Equals(ep)) return;
            if (m.MsgNum < 1 || m.MsgNum > t.Count)
            {
                _downs.Remove(m.MsgAck);  // the ask for packet Count+1 ends the transfer
                return;
            }
            var slice = t.Data.Skip((m.MsgNum - 1) * Chunk).Take(Chunk).ToArray();
            Reply(ep, m, EInfoType.MsgPcTopoDownRes, 0, slice, m.MsgNum, (ushort)t.Count, m.MsgAck, (uint)t.Data.Length);
        }

        /// <summary>Packet 0 announces the blob (length, count); packets 1..N carry its slices; each one is acked once.</summary>
        private void Upload(IPEndPoint ep, TagNetMsg m, byte[] data)
        {
            var key = ep + "/" + m.MsgAck;
            Transfer t;
            byte sub = 0;
            if (m.MsgNum == 0)
                _ups[key] = new Transfer { Ep = ep, Data = new byte[m.MsgTotallen], Count = m.MsgTotalnum, Tag = m.MsgTag };
            else if (!_ups.TryGetValue(key, out t) || m.MsgNum > t.Count || (m.MsgNum - 1) * Chunk + data.Length > t.Data.Length)
                sub = 1;
            else
            {
                Array.Copy(data, 0, t.Data, (m.MsgNum - 1) * Chunk, data.Length);
                if (m.MsgNum == t.Count)
                {
                    _ups.Remove(key);
                    sub = (byte)(Store(t.Tag, t.Data) ? 0 : 1);
                }
            }
            Reply(ep, m, EInfoType.MsgPcTopoUpRes, sub);
        }

        /// <summary>A blob into scene tag (0: the current set only); the current scene's blob is also the live set.</summary>
        private bool Store(ushort tag, byte[] blob)
        {
            if (!_probe.LoadTopoBlob(blob)) return false;  // not a set of this model
            if ((tag == 0 || tag == _current) && !_live.LoadTopoBlob(blob)) return false;
            if (tag != 0) SceneAt(tag).Blob = blob;
            return true;
        }

        /// <summary>Applies the change to the live set and echoes it, with the sender's MsgSrc, to every logged-in program.</summary>
        private void SetVertex(IPEndPoint ep, TagNetMsg m, byte[] data)
        {
            var cmd = new ParmControl.Cmd_data();
            var cur = 0;
            cmd.FromBytes(data, ref cur);
            if (!_live.Apply(cmd))
            {
                Reply(ep, m, EInfoType.MsgSetVertexRes, 1, data);
                return;
            }
            foreach (var pc in _sessions.Keys) Reply(pc, m, EInfoType.MsgSetVertexRes, 0, data);
        }

        private Scene Find(ushort id)
        {
            Scene s;
            return _scenes.TryGetValue(id, out s) ? s : null;
        }

        private Scene SceneAt(ushort id)
        {
            return Find(id) ?? (_scenes[id] = new Scene { Blob = _factory });
        }

        private void Recover(ushort id)
        {
            var s = Find(id);
            if (s == null) return;
            s.Blob = _factory;
            if (id == _current) _live.LoadTopoBlob(_factory);
        }

        private PresetInfo Preset(ushort id)
        {
            var name = Find(id)?.Name ?? "";
            return new PresetInfo
            {
                PresetIndex = id,
                PresetName = FieldBytes(name, 16),
                DefaultStartUp = (byte)(id == _startup ? 1 : 0),
                PresetHeader = new PresetHeaderT { PresetStr = name },
            };
        }

        /// <summary>The scene list of the older protocol: entry 0 unused, then scenes 1..8.</summary>
        private byte[] PresetGroup()
        {
            var g = new GroupPresetInfoT { PresetInfo = new PresetInfo[9] };
            for (ushort i = 0; i < 9; i++) g.PresetInfo[i] = Preset(i);
            return DataPack.ToBytes(g);
        }

        private void ManageScene(IPEndPoint ep, TagNetMsg m)
        {
            var info = DataPack.ToStruct<PresetInfo>(m.msg_data);
            var id = info.PresetIndex;
            var s = Find(id);
            switch ((EDSPTopoAction)m.MsgSub)
            {
                case EDSPTopoAction.DSP_TOPO_GET:
                    var per = Chunk / System.Runtime.InteropServices.Marshal.SizeOf(typeof(PresetInfo));
                    var pages = Math.Max(1, (_scenes.Count + per - 1) / per);
                    var list = _scenes.Keys.Skip(m.MsgNum * per).Take(per).SelectMany(k => DataPack.ToBytes(Preset(k))).ToArray();
                    Reply(ep, m, EInfoType.MsgDspTopoManageRes, m.MsgSub, list, m.MsgNum, (ushort)pages, tag: _current);
                    return;
                case EDSPTopoAction.DSP_TOPO_ADD:
                    if (id != 0 && s == null)
                        _scenes[id] = new Scene { Name = SubDevice.Text(info.PresetName), Blob = _live.ToTopoBlob() };
                    break;
                case EDSPTopoAction.DSP_TOPO_DELETE:
                    if (id != _current) _scenes.Remove(id);
                    break;
                case EDSPTopoAction.DSP_TOPO_RECOVER:
                    Recover(id);
                    break;
                case EDSPTopoAction.DSP_TOPO_SET_PRESET_NAME:
                    if (s != null) s.Name = SubDevice.Text(info.PresetName);
                    break;
            }
            Reply(ep, m, EInfoType.MsgDspTopoManageRes, m.MsgSub, DataPack.ToBytes(Preset(id)));
        }

        /// <summary>Older protocol: MsgSub 0 renames, 1 makes the scene the start-up one, 2 unsets that.</summary>
        private void SetPresetName(IPEndPoint ep, TagNetMsg m)
        {
            var info = DataPack.ToStruct<PresetInfo>(m.msg_data);
            var s = Find(info.PresetIndex);
            if (s != null && m.MsgSub == 0) s.Name = SubDevice.Text(info.PresetName);
            if (s != null && m.MsgSub == 1) _startup = info.PresetIndex;
            if (s != null && m.MsgSub == 2 && _startup == info.PresetIndex) _startup = 0;
            Reply(ep, m, EInfoType.MsgSetPresetNameRes, (byte)(s != null ? 0 : 1), DataPack.ToBytes(Preset(info.PresetIndex)));
        }

        /// <summary>Forgets every login, takes the start-up scene and answers nothing for three seconds.</summary>
        private void Reboot()
        {
            _sessions.Clear();
            _downs.Clear();
            _ups.Clear();
            if (Find(_startup) != null && _live.LoadTopoBlob(Find(_startup).Blob)) _current = _startup;
            _bootUntil = DateTime.Now.AddSeconds(3);
            Console.WriteLine("rebooting");
        }

        /// <summary>Every 250 ms: levels; every second: keep-alive, GPIO levels, and the end of silent sessions.</summary>
        private void Push()
        {
            for (long n = 0; ; n++)
            {
                Thread.Sleep(250);
                lock (_lock)
                {
                    if (DateTime.Now < _bootUntil) continue;
                    var t = n / 4.0;
                    var count = ((Meter)_live.DspParamDic["InMeter"][0]).LevelValue.Length;
                    foreach (var pc in _sessions.Keys)
                    {
                        Send(pc, EInfoType.MsgLevelReportRes, 0, 0, Levels(t, count), 0);
                        Send(pc, EInfoType.MsgLevelReportRes, 0, 1, Levels(t + 1, count), 0);
                    }
                    if (n % 4 != 0) continue;
                    foreach (var gone in _sessions.Where(kv => (DateTime.Now - kv.Value.LastSeen).TotalSeconds > 10).Select(kv => kv.Key).ToList())
                        _sessions.Remove(gone);
                    foreach (var old in _downs.Where(kv => (DateTime.Now - kv.Value.Started).TotalMinutes > 1).Select(kv => kv.Key).ToList())
                        _downs.Remove(old);
                    foreach (var pc in _sessions.Keys)
                    {
                        Send(pc, EInfoType.MsgKeepReq, 0, 0, null, 0);
                        Send(pc, EInfoType.MsgRepGpioRes, 0, 0, GpioLevels(), 0);
                    }
                }
            }
        }

        /// <summary>Meter levels in 1/100 dB: a slow wave per channel, in the range -60..-10 dB.</summary>
        private static byte[] Levels(double t, int count)
        {
            var b = new byte[count * 2];
            for (int i = 0; i < count; i++)
                BitConverter.GetBytes((short)(-3500 + 2500 * Math.Sin(t + i * 0.4))).CopyTo(b, i * 2);
            return b;
        }

        private void Reply(IPEndPoint ep, TagNetMsg req, EInfoType type, byte sub = 0, byte[] data = null, ushort? num = null,
            ushort? total = null, uint? ack = null, uint totalLen = 0, ushort? tag = null)
        {
            Send(ep, type, sub, tag ?? req.MsgTag, data, ack ?? req.MsgAck, num ?? req.MsgNum, total ?? req.MsgTotalnum, totalLen, req.MsgSrc);
        }

        /// <summary>One datagram: the 32-byte header, then the data; the CRC-32 covers both with the CRC field 0.</summary>
        private void Send(IPEndPoint ep, EInfoType type, byte sub, ushort tag, byte[] data, uint ack, ushort num = 0,
            ushort total = 0, uint totalLen = 0, uint? src = null)
        {
            data = data ?? new byte[0];
            var m = new TagNetMsg
            {
                MsgLen = 32 + (uint)data.Length, MsgBuflen = (uint)data.Length, MsgTotallen = totalLen, MsgSrc = src ?? _src,
                MsgType = (byte)type, MsgSub = sub, MsgTag = tag, MsgNum = num, MsgTotalnum = total, MsgAck = ack,
                msg_data = new byte[Chunk],
            };
            data.CopyTo(m.msg_data, 0);
            var b = DataPack.ToBytes(m);
            BitConverter.GetBytes(DataPack.CalCrc32(b, m.MsgLen)).CopyTo(b, 28);
            _socket.SendTo(b, (int)m.MsgLen, SocketFlags.None, ep);
        }
    }
}
