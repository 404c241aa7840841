// STAND-IN for the DSP device (see Program.cs): users, GPIO, licence, network, name, telephone, USB, audio
// stream, serial ports, camera tracking, system mute, Dante, wall-panel configuration and firmware upgrade.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using static Ixdenex.bas.Core.Protocal;

namespace DspDevice
{
    internal partial class Device
    {
        private class User
        {
            public string Name, Pwd;
            public SubDevice.eUserType Type;
        }

        private readonly List<User> _users = new List<User>();
        private readonly SubDevice.gpiochan_t[] _gpio = new SubDevice.gpiochan_t[8];
        private readonly DanteRxChannel[] _rx = new DanteRxChannel[16];
        private readonly DanteTxChannel[] _tx = new DanteTxChannel[16];
        private NetCfgInfo _net;
        private TelConf _tel;
        private UsbConfDef _usb;
        private AudioConnectMsg _stream;
        private readonly SerialInfo[] _serial = { new SerialInfo { BaudRate = 9600, DataBits = 8, StopBits = 1 },
            new SerialInfo { BaudRate = 9600, DataBits = 8, StopBits = 1, Port = 1 } };
        private MeterCustomCmd _trace = new MeterCustomCmd { Points = new ushort[512] };
        private byte[] _danteName;
        private DanteLocalAddr _danteAddr;
        private uint _latency = 1000, _rate = 48000, _encoding = 24;
        private int _redundancy;
        private Transfer _image;
        /// <summary>The wall panel's configuration: per channel (inputs, then outputs) 1 when the panel controls it.</summary>
        private ushort[] _panel;

        private void InitSettings()
        {
            for (uint i = 0; i < 8; i++) _gpio[i] = new SubDevice.gpiochan_t { Index = i, Onoff = 1, Cmd = new byte[32] };
            var info = Info();
            _net = new NetCfgInfo(Encoding.ASCII.GetBytes(EndPoint.Address.ToString()), null, null) { ncMac = info.Mac };
            _panel = new ushort[info.InChnnNum + info.InDigitChnNum + info.OutChnnNum + info.OutDigitChnNum];
            _danteAddr = new DanteLocalAddr { Ip = EndPoint.Address.GetAddressBytes(), Mask = new byte[4], Gateway = new byte[4] };
            ClearDante();
        }

        private void ClearDante()
        {
            _danteName = FieldBytes("dsp-" + EndPoint.Port, 32);
            for (byte i = 0; i < 16; i++)
            {
                _rx[i] = new DanteRxChannel { Id = (byte)(i + 1), SubDevice = new byte[16], SubChannel = new byte[16] };
                _tx[i] = new DanteTxChannel { Id = (ushort)(i + 1), ChannelName = FieldBytes((i + 1).ToString("00"), 32) };
            }
        }

        private void Settings(IPEndPoint ep, Session s, TagNetMsg m, byte[] data)
        {
            switch ((EInfoType)m.MsgType)
            {
                case EInfoType.MsgGetUserReq:
                    var list = _users.SelectMany(u => DataPack.ToBytes(new SubDevice.UserInfo_t { Name = u.Name, pwd = u.Pwd, UserType = u.Type }));
                    Reply(ep, m, EInfoType.MsgGetUserRes, 0, list.ToArray());
                    break;
                case EInfoType.MsgSetUserReq:
                    var set = DataPack.ToStruct<SubDevice.UserSet_t>(m.msg_data);
                    var admin = _users.Any(u => u.Name == s.User && u.Type == SubDevice.eUserType.USR_ADMINISTRATOR);
                    Reply(ep, m, EInfoType.MsgSetUserRes, (byte)(admin && ChangeUser(set) ? 0 : 1), DataPack.ToBytes(set));
                    break;
                case EInfoType.MsgGetGpioReq:
                    Reply(ep, m, EInfoType.MsgGetGpioRes, 0, DataPack.ToBytes(new SubDevice.gpioinfo_t { Chans = _gpio }));
                    break;
                case EInfoType.MsgSetGpiochnReq:
                    var chan = DataPack.ToStruct<SubDevice.gpiochan_t>(m.msg_data);
                    if (chan.Index < 8) _gpio[chan.Index] = chan;
                    Reply(ep, m, EInfoType.MsgSetGpiochnRes, (byte)(chan.Index < 8 ? 0 : 1), DataPack.ToBytes(chan));
                    break;
                case EInfoType.MsgGetLicenceReq:
                    // The licence is not activated, and stays so: no expiry date.
                    Reply(ep, m, EInfoType.MsgGetLicenceRes, 0, DataPack.ToBytes(new LicenceInfo { Status = 1, Data = 0 }));
                    break;
                case EInfoType.MsgSetLicenceReq:
                    // Every key is refused: sub 1, code 6 (the key failed) in MsgAck.
                    Reply(ep, m, EInfoType.MsgSetLicenceRes, 1, ack: 6);
                    break;
                case EInfoType.MsgGetNetcfgReq:
                    Reply(ep, m, EInfoType.MsgGetNetcfgRes, 0, DataPack.ToBytes(_net));
                    break;
                case EInfoType.MsgSetNetcfgReq:
                    var mac = _net.ncMac;
                    _net = DataPack.ToStruct<NetCfgInfo>(m.msg_data);
                    _net.ncMac = mac;
                    Reply(ep, m, EInfoType.MsgSetNetcfgRes, 0, DataPack.ToBytes(_net));
                    break;
                case EInfoType.MsgSetAliasReq:
                    _alias = SubDevice.Text(data.Take(16).ToArray());
                    Reply(ep, m, EInfoType.MsgSetAliasRes, 0, FieldBytes(_alias, 16));
                    break;
                case EInfoType.MsgSysmuteGetReq:
                    Reply(ep, m, EInfoType.MsgSysmuteGetRes, 0, ack: 0);  // not muted
                    break;
                case EInfoType.MsgTelReq:
                    Tel(ep, m, data);
                    break;
                case EInfoType.MsgUsbPlayReq:
                    Usb(ep, m);
                    break;
                case EInfoType.MsgUsbListReq:
                    // The files on the USB stick, NUL-terminated names.
                    Reply(ep, m, EInfoType.MsgUsbListRes, 0, Encoding.UTF8.GetBytes("song1.mp3\0song2.mp3\0speech.wav\0"));
                    break;
                case EInfoType.MsgAudiostreamReq:
                    // A control request starts the stream to its group, a stop ends it; the others read it.
                    if ((ESubMsgAs)m.MsgSub == ESubMsgAs.AsControlRes) _stream = DataPack.ToStruct<AudioConnectMsg>(m.msg_data);
                    if ((ESubMsgAs)m.MsgSub == ESubMsgAs.AsStopConnectReq) _stream.Status = 0;
                    Reply(ep, m, EInfoType.MsgAudiostreamRes, m.MsgSub, DataPack.ToBytes(_stream), ack: 0);
                    break;
                case EInfoType.MsgGetSerialReq:
                    Reply(ep, m, EInfoType.MsgGetSerialRes, 0, _serial.SelectMany(p => DataPack.ToBytes(p)).ToArray());
                    break;
                case EInfoType.MsgSetSerialReq:
                    var port = DataPack.ToStruct<SerialInfo>(m.msg_data);
                    if (port.Port < _serial.Length) _serial[port.Port] = port;
                    Reply(ep, m, EInfoType.MsgSetSerialRes, (byte)(port.Port < _serial.Length ? 0 : 1));
                    break;
                case EInfoType.MsgGetTraceReq:
                    Reply(ep, m, EInfoType.MsgGetTraceRes, 0, DataPack.ToBytes(_trace));
                    break;
                case EInfoType.MsgSetTraceReq:
                    _trace = DataPack.ToStruct<MeterCustomCmd>(m.msg_data);
                    Reply(ep, m, EInfoType.MsgSetTraceRes);
                    break;
                case EInfoType.MsgDanteReq:
                    if (_dante) Dante(ep, m, data);
                    else Reply(ep, m, EInfoType.MsgDanteRes, m.MsgSub, null, ack: 1);  // no Dante module
                    break;
                case EInfoType.MsgGetPanelcfgReq:
                    Reply(ep, m, EInfoType.MsgGetPanelcfgRes, 0, PanelTable());
                    break;
                case EInfoType.MsgSetPanelcfgReq:
                    // PanelCfgT entries: Index, Value (two ushorts each).
                    for (int i = 0; i + 4 <= data.Length; i += 4)
                        if (BitConverter.ToUInt16(data, i) < _panel.Length)
                            _panel[BitConverter.ToUInt16(data, i)] = BitConverter.ToUInt16(data, i + 2);
                    Reply(ep, m, EInfoType.MsgSetPanelcfgRes, 0, PanelTable());
                    break;
                case EInfoType.MsgPcImageUpReq:
                    Image(ep, m, data);
                    break;
            }
        }

        private byte[] PanelTable()
        {
            return _panel.SelectMany((v, i) => DataPack.ToBytes(new PanelCfgT { Index = (ushort)i, Value = v })).ToArray();
        }

        private bool ChangeUser(SubDevice.UserSet_t set)
        {
            var oldUser = _users.Find(u => u.Name == set.OldUser.Name);
            var newName = set.NewUser.Name;
            switch (set.Type)
            {
                case SubDevice.UserSet_e.ADD_USR:
                    if (newName == "" || _users.Any(u => u.Name == newName)) return false;
                    _users.Add(new User { Name = newName, Pwd = set.NewUser.pwd, Type = set.NewUser.UserType });
                    return true;
                case SubDevice.UserSet_e.EDIT_USR:
                    if (oldUser == null || newName == "" || _users.Any(u => u != oldUser && u.Name == newName)) return false;
                    oldUser.Name = newName;
                    oldUser.Pwd = set.NewUser.pwd;
                    oldUser.Type = set.NewUser.UserType;
                    return true;
                case SubDevice.UserSet_e.DEL_USR:
                    return oldUser != null && oldUser.Name != "admin" && _users.Remove(oldUser);
            }
            return false;
        }

        /// <summary>GPIO levels, one byte per pin: outputs by their level, enabled inputs as normal low.</summary>
        private byte[] GpioLevels()
        {
            return _gpio.Select(c => c.Onoff == 0 ? (byte)0 : (byte)(c.GpioDirect == 0 || c.OutLevel == 0
                ? SensorStatusType.LowNormalValue : SensorStatusType.HighNormalValue)).ToArray();
        }

        private void Tel(IPEndPoint ep, TagNetMsg m, byte[] data)
        {
            if ((EMsgTel)m.MsgSub == EMsgTel.Set) _tel = DataPack.ToStruct<TelConf>(m.msg_data);
            var reply = (EMsgTel)m.MsgSub == EMsgTel.Get || (EMsgTel)m.MsgSub == EMsgTel.Set ? DataPack.ToBytes(_tel) : data;
            Reply(ep, m, EInfoType.MsgTelRes, m.MsgSub, reply, ack: 0);
        }

        private void Usb(IPEndPoint ep, TagNetMsg m)
        {
            var item = DataPack.ToStruct<UsbPlayItem2>(m.msg_data);
            if (item.cmd == (uint)UsbPlayCmd.USB_CMD_SET_USB_CONF) _usb = DataPack.ToStruct<UsbConfDef>(item.file);
            if (item.cmd == (uint)UsbPlayCmd.USB_CMD_GET_USB_CONF) item.file = Fixed(DataPack.ToBytes(_usb), 1000);
            Reply(ep, m, EInfoType.MsgUsbPlayRes, 0, DataPack.ToBytes(item));
        }

        /// <summary>Image packets 0..N-1 each acked; when the last is in, the update is reported done.</summary>
        private void Image(IPEndPoint ep, TagNetMsg m, byte[] data)
        {
            if (m.MsgNum == 0)
                _image = new Transfer { Ep = ep, Data = new byte[m.MsgTotallen], Count = m.MsgTotalnum };
            var t = _image;
            var ok = t != null && t.Ep.Equals(ep) && m.MsgNum < t.Count && m.MsgNum * Chunk + data.Length <= t.Data.Length;
            if (ok) Array.Copy(data, 0, t.Data, m.MsgNum * Chunk, data.Length);
            Reply(ep, m, EInfoType.MsgPcImageUpRes, (byte)(ok ? 0 : 1));
            if (ok && m.MsgNum + 1 == t.Count)
            {
                _image = null;
                // The finished image is only held in memory, reported by its size and then
                // dropped; nothing is written or installed, whereas a real device would apply the
                // received firmware before reporting the update done.
                Console.WriteLine("firmware image of {0} bytes received", t.Data.Length);
                Reply(ep, m, EInfoType.MsgDevUpdateRes);
            }
        }

        /// <summary>The Dante module: the request's sub-message is the reply's; MsgAck 0 is success.</summary>
        private void Dante(IPEndPoint ep, TagNetMsg m, byte[] data)
        {
            byte[] reply = data;
            ushort total = 0;
            switch ((EMsgDante)m.MsgSub)
            {
                case EMsgDante.DtNetGetDeviceRes:
                    // The devices on the Dante network: this one, in three 1024-byte packets.
                    var txs = new DanteTxChannel[DtChannelsNum];
                    for (int i = 0; i < txs.Length; i++)
                        txs[i] = i < _tx.Length ? _tx[i] : new DanteTxChannel { ChannelName = new byte[32] };
                    var dev = Fixed(DataPack.ToBytes(new DanteDevice { DevName = _danteName, Nchannels = _tx.Length, TxChannel = txs }), 3 * Chunk);
                    total = 3;
                    reply = dev.Skip(m.MsgNum % 3 * Chunk).Take(Chunk).ToArray();
                    break;
                case EMsgDante.DtGetRxChannelsRes:
                    total = (ushort)(_rx.Length / 8);
                    reply = _rx.Skip(m.MsgNum * 8).Take(8).SelectMany(r => DataPack.ToBytes(r)).ToArray();
                    break;
                case EMsgDante.DtDevSetRoutingRes:
                    var rx = DataPack.ToStruct<DanteRxChannel>(m.msg_data);
                    if (rx.Id >= 1 && rx.Id <= _rx.Length) _rx[rx.Id - 1] = rx;
                    break;
                case EMsgDante.DtDevTxchannelRenameRes:
                    var tx = DataPack.ToStruct<DanteTxChannel>(m.msg_data);
                    if (tx.Id >= 1 && tx.Id <= _tx.Length) _tx[tx.Id - 1].ChannelName = tx.ChannelName;
                    break;
                case EMsgDante.DtDevSetDeviceNameRes: _danteName = Fixed(data, 32); break;
                case EMsgDante.DtGetDeviceNameRes: reply = _danteName; break;
                case EMsgDante.DtDevSetDeviceIpRes: _danteAddr = DataPack.ToStruct<DanteLocalAddr>(m.msg_data); break;
                case EMsgDante.DtDevGetLocalRes: reply = DataPack.ToBytes(new Dantelocal { DevName = _danteName, Addr = _danteAddr }); break;
                case EMsgDante.DtInterfaceStatusRes:
                    // Link state and speed are fixed values here, always up at 1000, whereas a
                    // real device would report its actual network link; only the mode follows the
                    // stored redundancy setting.
                    reply = DataPack.ToBytes(new DantelocalNet { Mode = (uint)_redundancy, LinkUp = 1, Speed = 1000 });
                    break;
                case EMsgDante.DtManfVersionsStatusRes:
                    reply = DataPack.ToBytes(new DanteManfVersionsStatus { VendorId = FieldBytes("STANDIN", 8), ModelId = FieldBytes("D1616", 8), SoftwareVersion = 1 });
                    break;
                case EMsgDante.DtSrateControlRes: _rate = DataPack.ToStruct<DanteSrate>(m.msg_data).Rate; break;
                case EMsgDante.DtSrateStatusRes: reply = DataPack.ToBytes(new DanteSrate { Rate = _rate }); break;
                case EMsgDante.DtEncControlRes: _encoding = DataPack.ToStruct<DanteEnc>(m.msg_data).Encoding; break;
                case EMsgDante.DtEncStatusRes: reply = DataPack.ToBytes(new DanteEnc { Encoding = _encoding }); break;
                case EMsgDante.DtSetRxLatencyRes: _latency = DataPack.ToStruct<DanteRxLatency>(m.msg_data).Latency; break;
                case EMsgDante.DtGetRxLatencyRes: reply = DataPack.ToBytes(new DanteRxLatency { Latency = _latency }); break;
                case EMsgDante.DtDevSetDeviceRedundancyRes: _redundancy = BitConverter.ToInt32(Fixed(data, 4), 0); break;
                case EMsgDante.DtClockingStatusRes: reply = BitConverter.GetBytes(_redundancy); break;
                case EMsgDante.DtClearConfigRes: ClearDante(); break;
                case EMsgDante.DtVersionsStatusRes: reply = DataPack.ToBytes(new DanteOfeVersion { Version = 1, Build = 1 }); break;
            }
            Reply(ep, m, EInfoType.MsgDanteRes, m.MsgSub, reply, total: total, ack: 0);
            if ((EMsgDante)m.MsgSub == EMsgDante.DtDevSetRoutingRes)  // then the change notice to every logged-in program: bit 1, the receive channels
                foreach (var pc in _sessions.Keys) Send(pc, EInfoType.MsgDanteRes, (byte)EMsgDante.DtCheckChangedRes, 0, null, 1u << 1);
        }
    }
}
