using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.bas.Manager
{
    /// <summary>
    /// The program's one link to the device: it opens the UDP transport, starts Protocal, and turns each parsed
    /// reply into the session's state and events, raised on the form's UI thread.
    /// </summary>
    public partial class DevManager
    {
        /// <summary>
        /// The single instance; Post reads the target form from it.
        /// </summary>
        public static DevManager Instance { get; } = new DevManager();

        /// <summary>The address the program's socket binds to and puts in MsgSrc; set from the settings before Start.</summary>
        public static IPAddress LocalAddress = IPAddress.Any;

        /// <summary>Where a search is sent (group, broadcast or device address and the device port); from the settings.</summary>
        public static IPEndPoint SearchEndPoint;

        public static Font GlobalFont = new Font(FontFamily.GenericSansSerif, 9F);

        /// <summary>A device session is up: device messages (the CPU warning ...) are shown.</summary>
        public static bool IsRecvMsg => ConnState;
        /// <summary>The device was lost and the session is being restored.</summary>
        public static bool IsReconnect;
        /// <summary>The running download loads a scene (not the first download after login).</summary>
        public static bool BLoadTopo;

        public static List<LogicDevice> AvableDevices = new List<LogicDevice>();
        public static LogicDevice CurrentDevice;
        public static LogicDevice LastDevice;
        public static SubDevice.UserInfo_t LastLoginUser;
        public static PresetManager CurrentPresetInfo;
        public static UserManager UserParam = new UserManager();
        /// <summary>
        /// Eight pins. MsgRepGpioRes reads exactly 8 level bytes, and MsgGetGpioRes fills only as
        /// many pins as both this array and the reply hold.
        /// </summary>
        public static GpioParam[] GpiOparamList = { new GpioParam(), new GpioParam(), new GpioParam(), new GpioParam(),
            new GpioParam(), new GpioParam(), new GpioParam(), new GpioParam() };

        private static SubDevice.UserInfo_t _currentUser;

        /// <summary>The logged-in user; setting it raises CurrentUserChanged.</summary>
        public static SubDevice.UserInfo_t CurrentUser
        {
            get { return _currentUser; }
            set
            {
                // The value is stored before the event fires, so handlers read the new user.
                _currentUser = value;
                // The device keeps its own copy only while a device is current.
                if (CurrentDevice != null) CurrentDevice.CurrentUser = value;
                CurrentUserChanged?.Invoke(Instance, EventArgs.Empty);
            }
        }

        public static event EventHandler<EventArgs> CurrentUserChanged;
        public static event EventHandler<NetEventArgs> ChangeDevEvent, DeviceLogining, DeviceLogined, DeviceLogoff,
            DeviceReconnect, DeviceRecSucc, TopoDownLoading, TopoDownLoaded, TopoAnalysised, TopoUpLoading, TopoUpLoaded,
            TopoLoaded, TopoRecovered, TopoRecoveredAll, PresetGeted, PresetNewGeted, PresetNewAdded, PresetNewDeleted,
            PresetSetName, PresetNameSeted, PresetSetDef, UpdateImageing, UpdateImaged, UpdateDev, GetLicenced, SetLicenced,
            SetAliased, GetNetCfged, SetNetCfged, TelEvent, UsbPlayStatusGetted, DanteEvent, CpuFullEvent, GpioLevelUpdated,
            GetGpioed, GetUsered, SetUsered, GetSerialed, SetSerialed, GetTraced, SetTraced, AudioStreamEvent;

        /// <summary>Every reply Protocal posts, on the worker thread, before the session handles it.</summary>
        public static event Action<CorePackData> Received;

        /// <summary>
        /// Handed to Protocal through ProtocalInit. The worker dequeues under lock(Results).
        /// </summary>
        private static readonly Queue<CorePackData> Results = new Queue<CorePackData>();
        private static readonly object Locker = new object();
        /// <summary>
        /// Static and never cleared, so ProtocalInit runs at most once per process.
        /// </summary>
        private static bool _protocalStarted;
        private Form _form;
        private Thread _worker;
        private volatile bool _running;

        /// <summary>Opens the transport on LocalAddress, starts Protocal (once per process) and the worker.</summary>
        public void Start(Form form)
        {
            // The form is taken before the _running check, so a repeat Start only changes where
            // Post delivers.
            _form = form;
            if (_running) return;
            // The transport is opened before Protocal and the worker start.
            UDP.Open(LocalAddress);
            if (!_protocalStarted)
            {
                ProtocalInit(Results, Locker);
                _protocalStarted = true;
            }
            // Set before the thread starts; otherwise the loop in Work would exit at once.
            _running = true;
            _worker = new Thread(Work) { IsBackground = true, Name = "DevManager" };
            _worker.Start();
        }

        /// <summary>Logs off, ends the worker, closes the transport and ends Protocal's thread.</summary>
        public void Stop()
        {
            if (!_running) return;
            // Runs while the worker and transport are still up, so the logout can still go out.
            LoginOff();
            _running = false;
            // Wakes the worker from its 200 ms wait, so it sees _running is false at once. Pulse
            // must be called inside the lock.
            lock (Locker) Monitor.Pulse(Locker);
            // The worker has finished before the transport is closed under it.
            _worker.Join();
            UDP.Close();
            ProtocalEnd();
        }

        private void Work()
        {
            // MinValue makes the first Tick fire on the first pass.
            var tick = DateTime.MinValue;
            while (_running)
            {
                // Each pass waits at most 200 ms; a Pulse on Locker ends the wait early.
                lock (Locker)
                    Monitor.Wait(Locker, 200);
                while (true)
                {
                    CorePackData p;
                    // The lock covers only the dequeue; handlers run outside it.
                    lock (Results)
                    {
                        if (Results.Count == 0) break;
                        p = Results.Dequeue();
                    }
                    // Runs on the worker thread, in arrival order, before Dispatch is posted.
                    Received?.Invoke(p);
                    // p is declared inside the loop, so each posted closure keeps its own reply.
                    Post(() => Dispatch(p));
                }
                // Tick goes out at most every 500 ms, and only while a session is up or being
                // restored.
                if (DateTime.Now >= tick && (ConnState || IsReconnect))
                {
                    tick = DateTime.Now.AddMilliseconds(500);
                    Post(Tick);
                }
            }
        }

        /// <summary>Runs on the form's UI thread when it has one, here otherwise.</summary>
        private static void Post(Action action)
        {
            var form = Instance._form;
            // BeginInvoke needs a created handle; on a disposed form it fails.
            if (form != null && form.IsHandleCreated && !form.IsDisposed)
            {
                try
                {
                    // Asynchronous: the worker does not wait, and posted actions run on the UI
                    // thread in the order they were posted.
                    form.BeginInvoke(action);
                    return;
                }
                catch (InvalidOperationException)
                {
                }
            }
            // With no usable form, the action runs here, on the worker thread; handlers must then
            // not rely on the UI thread.
            action();
        }

        private static void Raise(EventHandler<NetEventArgs> handler, NetEventArgs e)
        {
            handler?.Invoke(Instance, e);
        }

        private static NetEventArgs Args(CorePackData p, StrCode result, object obj)
        {
            var e = new NetEventArgs(p);
            e.Result = result;
            e.Obj = obj;
            return e;
        }

        private static NetEventArgs Args(CorePackData p)
        {
            return new NetEventArgs(p);
        }

        /// <summary>
        /// For a result that comes with no reply: the header fields keep their defaults.
        /// </summary>
        private static NetEventArgs Args(StrCode result, IPAddress ip)
        {
            return new NetEventArgs(new CorePackData { Result = result, Ip = ip });
        }

        /// <summary>
        /// Runs through Post, so on the UI thread when a form is available. Message types not
        /// listed here are ignored.
        /// </summary>
        private static void Dispatch(CorePackData p)
        {
            var msg = p.NetMsg;
            switch (p.MessageType)
            {
                case EInfoType.MsgGetDevRes: OnDevice(p); break;
                case EInfoType.MsgLoginRes: OnLogin(p); break;
                case EInfoType.MsgLogoutRes: OnLogout(p); break;
                case EInfoType.MsgPcTopoDownRes: OnDownload(p); break;
                case EInfoType.MsgPcTopoUpRes: OnUpload(p); break;
                case EInfoType.MsgPcImageUpRes: OnImage(p); break;
                case EInfoType.MsgDevUpdateRes:
                    // A successful update is reported as Update_Complete; any other result is
                    // passed on as it is.
                    Raise(UpdateDev, Args(p, p.Result == StrCode.Success ? StrCode.Update_Complete : p.Result, null));
                    break;
                case EInfoType.MsgPcTopoLoadRes: OnSceneLoaded(p); break;
                case EInfoType.MsgPcTopoRecoverRes: Raise(TopoRecovered, Args(p)); break;
                case EInfoType.MsgPcTopoRecoverAllRes: Raise(TopoRecoveredAll, Args(p)); break;
                case EInfoType.MsgGetPresetRes:
                    // The scene number is the low byte of MsgTag: 0x0103 gives 3.
                    if (CurrentDevice != null) CurrentDevice.CurrSceneNum = msg.MsgTag & 0xFF;
                    // The whole list of this (single, uncascaded) device has come: the cascade is done.
                    Raise(PresetGeted, Args(p, p.Result == StrCode.Success ? StrCode.STR_CASCADE_DONE : p.Result, p.ObjData));
                    break;
                case EInfoType.MsgDspTopoManageRes: OnSceneManaged(p); break;
                case EInfoType.MsgSetPresetNameRes:
                    Raise(PresetNameSeted, Args(p, p.Result, DataPack.ToStruct(msg.msg_data, typeof(PresetInfo))));
                    break;
                case EInfoType.MsgLevelReportRes:
                    // Level reports are dropped unless a session is up.
                    if (ConnState) OnLevels(p);
                    break;
                case EInfoType.MsgRepGpioRes:
                    var levels = new List<byte>(8);
                    // Always reads 8 bytes, so a shorter msg_data throws.
                    for (int i = 0; i < 8; i++) levels.Add(msg.msg_data[i]);
                    Raise(GpioLevelUpdated, Args(p, p.Result, levels));
                    break;
                case EInfoType.MsgGetGpioRes:
                    var gpio = (SubDevice.gpioinfo_t)p.ObjData;
                    for (int i = 0; i < GpiOparamList.Length && i < gpio.Chans.Length; i++)
                        GpiOparamList[i].FromChan(gpio.Chans[i]);
                    Raise(GetGpioed, Args(p));
                    break;
                case EInfoType.MsgGetUserRes:
                    UserParam.Users = (SubDevice.UserInfo_t[])p.ObjData;
                    Raise(GetUsered, Args(p));
                    break;
                case EInfoType.MsgSetUserRes: Raise(SetUsered, Args(p)); break;
                case EInfoType.MsgSetAliasRes: Raise(SetAliased, Args(p)); break;
                case EInfoType.MsgGetNetcfgRes:
                    // The network configuration is stored only on success, but GetNetCfged is
                    // raised either way.
                    if (p.Result == StrCode.Success && CurrentDevice != null)
                        CurrentDevice.DevInfo.MainCtrlInfo.netcfginfo = (NetCfgInfo)p.ObjData;
                    Raise(GetNetCfged, Args(p));
                    break;
                case EInfoType.MsgSetNetcfgRes: Raise(SetNetCfged, Args(p)); break;
                case EInfoType.MsgGetLicenceRes: Raise(GetLicenced, Args(p)); break;
                case EInfoType.MsgSetLicenceRes:
                    // The device's answer: MsgAck is its code, 0 when the key was taken.
                    Raise(SetLicenced, Args(p, msg.MsgSub == 0 ? StrCode.Success : StrCode.Failure, (int)msg.MsgAck));
                    break;
                case EInfoType.MsgTelRes: Raise(TelEvent, Args(p)); break;
                case EInfoType.MsgUsbPlayRes: Raise(UsbPlayStatusGetted, Args(p)); break;
                case EInfoType.MsgUsbListRes: OnUsbList(p); break;
                case EInfoType.MsgDanteRes: Raise(DanteEvent, Args(p)); break;
                case EInfoType.MsgAudiostreamRes: Raise(AudioStreamEvent, Args(p)); break;
                case EInfoType.MsgGetSerialRes: Raise(GetSerialed, Args(p)); break;
                case EInfoType.MsgSetSerialRes: Raise(SetSerialed, Args(p)); break;
                case EInfoType.MsgGetTraceRes: Raise(GetTraced, Args(p)); break;
                case EInfoType.MsgSetTraceRes: Raise(SetTraced, Args(p)); break;
                case EInfoType.MsgCpuload: Raise(CpuFullEvent, Args(p)); break;
                case EInfoType.MsgSysmuteGetRes:
                case EInfoType.MsgSysmuteSetRes:
                    // Get and set replies go to the same handler.
                    CurrentVertex.OnSysMute(Args(p));
                    break;
            }
        }
    }
}
