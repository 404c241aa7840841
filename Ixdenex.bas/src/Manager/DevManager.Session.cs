using System;
using System.IO;
using System.Net;
using System.Text;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Core;
using Ixdenex.bas.DspParams;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.bas.Manager
{
    /// <summary>Search, login, keep-alive and reconnect, transfers, and the device-setting requests.</summary>
    public partial class DevManager
    {
        private class Transfer
        {
            public ushort Tag;
            public string File;
            public byte[] Blob;
            public bool LoadAfter;
        }

        private static IPAddress _loginIp;
        private static bool _loginWaitsInfo;
        private static Transfer _down, _up;
        private static bool _imaging;
        private static uint _transferId;
        private static DateTime _nextTry;

        /// <summary>Sends a search to SearchEndPoint; each device that answers is put in AvableDevices (ChangeDevEvent).</summary>
        public static void Search()
        {
            foreach (var d in AvableDevices) d.IsConnect = false;
            if (SearchEndPoint != null) SearchDevInfo(SearchEndPoint);
        }

        /// <summary>Searches again for the devices (the key of the topology files is not needed for that).</summary>
        public static void Refresh(string topoKey)
        {
            Search();
        }

        /// <summary>
        /// Logs in to the device at ip: DeviceLogining gives the result, DeviceLogined follows a success and then the
        /// device's parameter set is downloaded into CurrentVertex. A device not searched yet is asked for its info first.
        /// </summary>
        public static bool Login(IPAddress ip, string name, string pwd)
        {
            if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(pwd))
            {
                Raise(DeviceLogining, Args(StrCode.txtNull, ip));
                return false;
            }
            if (ConnState && !ip.Equals(Ip)) LoginOff();
            _loginIp = ip;
            LastLoginUser = new SubDevice.UserInfo_t { Name = name, pwd = pwd };
            LastDevice = Device(ip);
            _loginWaitsInfo = !SubDevice.IsDevValid(ip);
            if (_loginWaitsInfo)
                return SendGetDevInfoDataMsg(ip, EDataType.GetDevInf, EInfoType.MsgGetDevReq, EInfoType.MsgGetDevRes);
            return LoginOnDev(ip, name, pwd);
        }

        /// <summary>Gives up the lost device and logs in to another one with the last user.</summary>
        public static void ToggleDev(CorePackData dev)
        {
            IsReconnect = false;
            if (ConnState) LoginOff();
            Login(dev.Ip, LastLoginUser.Name, LastLoginUser.pwd);
        }

        /// <summary>Tells the device and ends the session at once (DeviceLogoff); a login still waiting for its reply is dropped.</summary>
        public static void LoginOff()
        {
            IsReconnect = false;
            _loginIp = null;
            var ip = Ip;
            if (ip == null) return;
            LoginOffDev(ip);
            EndSession(ip, StrCode.OffSuccess);
        }

        private static LogicDevice Device(IPAddress ip)
        {
            var dev = AvableDevices.Find(d => d.Ip.Equals(ip));
            if (dev == null)
                AvableDevices.Add(dev = new LogicDevice { Ip = ip });
            return dev;
        }

        private static void OnDevice(CorePackData p)
        {
            if (p.Result != StrCode.Success)
            {
                // The device asked for its info before a login did not answer.
                if (_loginWaitsInfo && !IsReconnect)
                    Raise(DeviceLogining, Args(StrCode.TimeOut, _loginIp));
                _loginWaitsInfo = false;
                _loginIp = null;
                return;
            }
            var info = (SubDevice.devinfo)p.ObjData;
            var dev = Device(p.Ip);
            dev.IsConnect = true;
            dev.DevInfo = info;
            dev.DeviceSerialNo = SubDevice.Text(info.Info.SerialNo);
            dev.CurrSceneNum = info.Info.CurrScene;
            if (info.MainCtrlInfo.netcfginfo.ncMac == null)
                info.MainCtrlInfo.netcfginfo = new NetCfgInfo(Encoding.ASCII.GetBytes(p.Ip.ToString()), null, null)
                    { ncMac = Fixed(info.Info.Mac, 18) };
            Raise(ChangeDevEvent, Args(p));
            if (_loginWaitsInfo && p.Ip.Equals(_loginIp))
            {
                _loginWaitsInfo = false;
                LoginOnDev(p.Ip, LastLoginUser.Name, LastLoginUser.pwd);
            }
        }

        private static void OnLogin(CorePackData p)
        {
            var ip = _loginIp;
            if (ip == null || (p.Ip != null && !p.Ip.Equals(ip)))
            {
                // A login given up (LoginOff) that the device still let in: its session ends there again.
                if (p.Result == StrCode.Success && p.Ip != null && !p.Ip.Equals(Ip))
                {
                    LoginOffDev(p.Ip);
                    SubDevice.SetDevOffLine(p.Ip);
                }
                return;
            }
            _loginIp = null;
            if (p.Result != StrCode.Success)
            {
                if (!IsReconnect)
                    Raise(DeviceLogining, Args(new CorePackData { Result = p.Result, Ip = ip, NetMsg = p.NetMsg }));
                return;
            }
            var user = (SubDevice.tagUserInfo)p.ObjData;
            var dev = Device(ip);
            SubDevice.GetDevInfo(ip, out dev.DevInfo);
            CurrentDevice = LastDevice = dev;
            Ip = ip;
            ConnState = true;
            CurrentPresetInfo = new PresetManager();
            CurrentUser = new SubDevice.UserInfo_t { UserName = user.UserName, Password = user.Password, UserType = user.UserType };
            BasicConfig.ModuleInfo = ModuleInfoT.FromDevice(dev.DevInfo.Info);
            var restored = IsReconnect;
            IsReconnect = false;
            Raise(DeviceLogining, Args(p));
            if (restored) Raise(DeviceRecSucc, Args(p));
            Raise(DeviceLogined, Args(p));
            BLoadTopo = false;
            DownLoadTopo(0, null);
            SendData(ip, new byte[0], EInfoType.MsgSysmuteGetReq, 0);
            // The scene list of the main window's scene popup (SceneView, PresetGeted).
            CurrentPresetInfo.GetPresetList();
        }

        private static void OnLogout(CorePackData p)
        {
            // Only a logout the device starts (another user took over ...) ends a running session here.
            if (Ip != null && Ip.Equals(p.Ip) && p.Result != StrCode.OffFail)
                EndSession(Ip, p.Result);
        }

        private static void EndSession(IPAddress ip, StrCode why)
        {
            SubDevice.SetDevOffLine(ip);
            Ip = null;
            ConnState = false;
            CurrentDevice = null;
            CurrentPresetInfo = null;
            _down = _up = null;
            _imaging = false;
            CurrentUser = default(SubDevice.UserInfo_t);
            Raise(DeviceLogoff, Args(why, ip));
        }

        /// <summary>Every half second while connected or reconnecting: loss of the device, and the tries to get it back.</summary>
        private static void Tick()
        {
            SubDevice.devinfo dev;
            if (ConnState && SubDevice.GetDevInfo(Ip, out dev)
                && (DateTime.Now - dev.LastAlive).TotalSeconds > SubDevice.MAX_KEEP_ALIVE_TIME)
            {
                var ip = Ip;
                EndSession(ip, StrCode.overTimeKeepAlive);
                IsReconnect = true;
                _nextTry = DateTime.Now;
                Raise(DeviceReconnect, Args(StrCode.overTimeKeepAlive, ip));
            }
            else if (IsReconnect && !ConnState && LastDevice != null && DateTime.Now >= _nextTry)
            {
                _nextTry = DateTime.Now.AddSeconds(2);
                Search();
                _loginIp = LastDevice.Ip;
                LoginOnDev(LastDevice.Ip, LastLoginUser.Name, LastLoginUser.pwd);
            }
        }

        /// <summary>Downloads topology tag (0: the device's current set) into CurrentVertex, or into file when given.</summary>
        internal static void DownLoadTopo(ushort tag, string file)
        {
            if (Ip == null) return;
            SubDevice.SetDevTopoSavePath(Ip, file);
            _down = new Transfer { File = file };
            Protocal.DownLoadTopo(Ip, tag);
        }

        private static void OnDownload(CorePackData p)
        {
            if (_down == null) return;
            // A stray packet (a repeat) gives TimeOut from the parser; only the resend timer's TimeOut has no address.
            if (p.Result == StrCode.Continue || (p.Result == StrCode.TimeOut && p.Ip != null))
            {
                if (p.Result == StrCode.Continue) Raise(TopoDownLoading, Args(p, StrCode.Continue, p.ObjData));
                return;
            }
            var d = _down;
            _down = null;
            SubDevice.SetDevTopoSavePath(Ip, null);
            if (p.Result != StrCode.Complete)
            {
                BLoadTopo = false;
                Raise(TopoDownLoaded, Args(p));
                return;
            }
            Raise(TopoDownLoaded, Args(p, StrCode.Success, p.ObjData));
            if (d.File != null) return;
            var ok = LoadIntoVertex(((Topo_S.topomatStruct_t)p.ObjData).TopoFileData);
            BLoadTopo = false;
            // The USB player's file list (OnUsbList) says whether its transport has anything to play.
            Ask(EInfoType.MsgUsbListReq, new byte[0]);
            Raise(TopoAnalysised, Args(p, ok ? StrCode.Success : StrCode.DataErr, null));
        }

        /// <summary>The device's USB file list (empty: no files): the outputs' IsPlayListEmpty, applied without sending.</summary>
        private static void OnUsbList(CorePackData p)
        {
            foreach (Outputter output in CurrentVertex.DspParamDic["Output"])
                Unsent(() => output.IsPlayListEmpty.Value = p.NetMsg.MsgBuflen == 0);
        }

        private static bool LoadIntoVertex(byte[] blob) => Unsent(() => CurrentVertex.LoadTopoBlob(blob));

        /// <summary>Applies what came from the device to CurrentVertex with sending off, so it is not echoed.</summary>
        private static T Unsent<T>(Func<T> apply)
        {
            CurrentVertex.IsSendToDevice = false;
            try
            {
                return apply();
            }
            finally
            {
                CurrentVertex.IsSendToDevice = true;
            }
        }

        /// <summary>Uploads a topology blob into scene tag; loadAfter also takes it into CurrentVertex when it is the current scene.</summary>
        internal static void UpLoadTopo(ushort tag, byte[] blob, bool loadAfter)
        {
            if (Ip == null) return;
            _up = new Transfer { Tag = tag, Blob = blob, LoadAfter = loadAfter };
            if (!SendUploadDataMsg(Ip, blob, EDataType.TopoUpInf, EInfoType.MsgPcTopoUpReq, EInfoType.MsgPcTopoUpRes, ++_transferId, tag, false))
            {
                _up = null;
                Raise(TopoUpLoaded, Args(StrCode.Failure, Ip));
            }
        }

        private static void OnUpload(CorePackData p)
        {
            if (_up == null) return;
            if (p.Result == StrCode.Continue)
            {
                Raise(TopoUpLoading, Args(p, StrCode.Continue, p.ObjData));
                return;
            }
            var u = _up;
            _up = null;
            if (p.Result == StrCode.Complete && u.LoadAfter && CurrentDevice != null && u.Tag == CurrentDevice.CurrSceneNum)
                LoadIntoVertex(u.Blob);
            Raise(TopoUpLoaded, Args(p, p.Result == StrCode.Complete ? StrCode.Success : p.Result, null));
        }

        /// <summary>Sends a firmware image to the device (UpdateImageing ..., UpdateImaged, then the device's UpdateDev).</summary>
        public static void UpgradeDev(string file)
        {
            var image = File.ReadAllBytes(file);
            _imaging = Ip != null && SendUploadDataMsg(Ip, image, EDataType.ImageUpInf, EInfoType.MsgPcImageUpReq,
                EInfoType.MsgPcImageUpRes, ++_transferId, 0, false);
            if (!_imaging)
                Raise(UpdateDev, Args(StrCode.Failure, Ip));
        }

        private static void OnImage(CorePackData p)
        {
            if (!_imaging) return;
            if (p.Result == StrCode.Continue)
            {
                Raise(UpdateImageing, Args(p, StrCode.transferring, p.ObjData));
                return;
            }
            _imaging = false;
            Raise(UpdateImaged, Args(p));
            if (p.Result != StrCode.Complete)
                Raise(UpdateDev, Args(p));
        }

        private static void OnSceneLoaded(CorePackData p)
        {
            Raise(TopoLoaded, Args(p));
            if (p.Result != StrCode.Success)
            {
                BLoadTopo = false;
                return;
            }
            if (CurrentDevice != null) CurrentDevice.CurrSceneNum = p.NetMsg.MsgTag;
            DownLoadTopo(0, null);
            // Both scene lists anew, as Scene management asks them when it opens (the popup keeps the older one, Scene
            // management shows the newer one last): they name the new current scene.
            CurrentPresetInfo?.GetPresetList();
            GetPresetNewInfo(0);
        }

        private static void OnSceneManaged(CorePackData p)
        {
            switch ((EDSPTopoAction)p.NetMsg.MsgSub)
            {
                case EDSPTopoAction.DSP_TOPO_GET:
                    if (CurrentDevice != null) CurrentDevice.CurrSceneNum = p.NetMsg.MsgTag;
                    Raise(PresetNewGeted, Args(p));
                    break;
                case EDSPTopoAction.DSP_TOPO_ADD: Raise(PresetNewAdded, Args(p)); break;
                case EDSPTopoAction.DSP_TOPO_DELETE: Raise(PresetNewDeleted, Args(p)); break;
                case EDSPTopoAction.DSP_TOPO_SET_PRESET_NAME: Raise(PresetSetName, Args(p)); break;
                case EDSPTopoAction.DSP_TOPO_SET_DEF: Raise(PresetSetDef, Args(p)); break;
                case EDSPTopoAction.DSP_TOPO_RECOVER:
                    // The reply names the scene reset to the factory set; only the current one is the device's set.
                    if (CurrentDevice != null && DataPack.ToStruct<PresetInfo>(p.NetMsg.msg_data).PresetIndex == CurrentDevice.CurrSceneNum)
                        Raise(TopoRecovered, Args(p));
                    break;
            }
        }

        /// <summary>Resets one scene of the device to the factory set (TopoRecovered).</summary>
        public static void RecoverTopo(IPAddress ip, int sub, int tag, uint sceneId)
        {
            if (ip != null)
                SendData(ip, BitConverter.GetBytes(sceneId), EInfoType.MsgPcTopoRecoverReq, (byte)sub, (ushort)tag, 0, 0);
        }

        /// <summary>Resets every scene of the device (TopoRecoveredAll).</summary>
        public static void RecoverAllTopo(IPAddress ip)
        {
            if (ip != null)
                SendData(ip, new byte[0], EInfoType.MsgPcTopoRecoverAllReq, 0);
        }

        public static void GetGpioInfo() { Ask(EInfoType.MsgGetGpioReq, new byte[0]); }

        public static void GetNetConfig() { Ask(EInfoType.MsgGetNetcfgReq, new byte[0]); }

        public static void SetNetConfig(NetCfgInfo info)
        {
            info.ncMac = Fixed(info.ncMac, 18);
            Ask(EInfoType.MsgSetNetcfgReq, info);
        }

        /// <summary>Asks for the serial ports' settings (GetSerialed, SerialInfo[]); SetSerial sets one port (SetSerialed).</summary>
        public static void GetSerial() { Ask(EInfoType.MsgGetSerialReq, new byte[0]); }

        public static void SetSerial(SerialInfo port) { Ask(EInfoType.MsgSetSerialReq, port); }

        /// <summary>Asks for the camera tracking table (GetTraced, MeterCustomCmd); SetTrace stores one (SetTraced).</summary>
        public static void GetTrace() { Ask(EInfoType.MsgGetTraceReq, new byte[0]); }

        public static void SetTrace(MeterCustomCmd cmd) { Ask(EInfoType.MsgSetTraceReq, cmd); }

        /// <summary>An audio stream request (AudioStreamEvent answers with the same sub-message).</summary>
        public static void AudioStream(ESubMsgAs sub, object data)
        {
            if (Ip != null) SendData(Ip, data, EInfoType.MsgAudiostreamReq, (byte)sub, 0, 0, 0);
        }

        /// <summary>Asks the device for its licence (GetLicenced).</summary>
        public static void GetLicenceInfo() { Ask(EInfoType.MsgGetLicenceReq, new byte[0]); }

        /// <summary>Passes the key to the device, which decides (SetLicenced).</summary>
        public static void SetLicenceInfo(string key) { Ask(EInfoType.MsgSetLicenceReq, Encoding.ASCII.GetBytes(key ?? "")); }

        /// <summary>A single send to the connected device; nothing without one.</summary>
        internal static void Ask(EInfoType type, object data)
        {
            if (Ip != null) SendData(Ip, data, type, 0);
        }
    }
}
