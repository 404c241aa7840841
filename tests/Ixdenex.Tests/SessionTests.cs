using System;
using System.Linq;
using Ixdenex.bas.Core;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Xunit;
using static Ixdenex.bas.Core.Protocal;
using static Ixdenex.Tests.StandIn;

namespace Ixdenex.Tests
{
    public class SessionTests : IClassFixture<StandIn>
    {
        [Fact]
        public void SearchFindsTheStandIn()
        {
            // The filter skips device events from other addresses.
            var found = StandIn.Await(h => DevManager.ChangeDevEvent += h, h => DevManager.ChangeDevEvent -= h,
                DevManager.Search, e => StandIn.Ip.Equals(e.Ip));
            Assert.NotNull(found);
            var dev = DevManager.AvableDevices.Single(d => d.Ip.Equals(StandIn.Ip));
            Assert.True(dev.IsConnect);
            Assert.Equal("DSP", dev.DevInfo.MainCtrlInfo.MainCtrlAlias);
            // The expected serial is built from the device port: "SN" followed by UDP.DevicePort.
            Assert.Equal("SN" + UDP.DevicePort, dev.DeviceSerialNo);
        }

        [Fact]
        public void LoginDownloadsTheSetAndAWrongPasswordIsRefused()
        {
            var refused = StandIn.Await(h => DevManager.DeviceLogining += h, h => DevManager.DeviceLogining -= h,
                () => DevManager.Login(StandIn.Ip, "admin", "wrong"));
            Assert.Equal(StrCode.deviceAccessDenied, refused.Result);
            // A refused login leaves the connection down.
            Assert.False(DevManager.ConnState);

            // The logged-in event is caught by hand, because StandIn.Login returns the result of
            // the download that follows it.
            NetEventArgs logined = null;
            EventHandler<NetEventArgs> seen = (s, e) => logined = e;
            DevManager.DeviceLogined += seen;
            var loaded = StandIn.Login();
            DevManager.DeviceLogined -= seen;
            Assert.Equal(StrCode.Success, logined.Result);
            Assert.Equal(StrCode.Success, loaded.Result);
            Assert.True(DevManager.ConnState);
            Assert.Equal(SubDevice.eUserType.Administrator, DevManager.CurrentUser.UserType);

            var off = StandIn.Await(h => DevManager.DeviceLogoff += h, h => DevManager.DeviceLogoff -= h, DevManager.LoginOff);
            Assert.Equal(StrCode.logoutSuccess, off.Result);
            // Logging off clears the device address.
            Assert.Null(DevManager.Ip);
        }

        [Fact]
        public void ParameterChangeReachesTheDeviceAndTheNextSessionDownloadsIt()
        {
            StandIn.Login();
            var want = Input(4).ChanGain.Value == -600 ? -1200 : -600;
            // This keeps an older MsgSetVertexRes from satisfying the wait.
            lock (ProtocolSession.Results) ProtocolSession.Results.Clear();
            Input(4).ChanGain.Value = want;
            var echo = ProtocolSession.WaitFor(r => r.MessageType == EInfoType.MsgSetVertexRes, 3000);
            // Sub-code 0 in the echo means the device took the change.
            Assert.Equal(0, echo.NetMsg.MsgSub);
            DevManager.LoginOff();

            // The local model is reset to defaults, where the gain is 0, so the value seen after
            // the next login can only come from the device.
            DevManager.CurrentVertex.LoadDefaultTopo();
            Assert.Equal(0, Input(4).ChanGain.Value);
            Assert.Equal(StrCode.Success, StandIn.Login().Result);
            Assert.Equal(want, Input(4).ChanGain.Value);
            DevManager.LoginOff();
        }

        [Fact]
        public void SceneSavedThenLoadedRestoresItsValues() => LoggedIn(() =>
        {
            // Toggling the mute makes the saved state differ from whatever was there before.
            var saved = !Input(2).Mute.Value;
            Input(2).Mute.Value = saved;
            var up = StandIn.Await(h => DevManager.TopoUpLoaded += h, h => DevManager.TopoUpLoaded -= h,
                () => DevManager.CurrentPresetInfo.SaveAsTopo(3));
            Assert.Equal(StrCode.Success, up.Result);
            // The mute is changed after saving, so the load has something to restore.
            Input(2).Mute.Value = !saved;

            var loaded = StandIn.Await(h => DevManager.TopoAnalysised += h, h => DevManager.TopoAnalysised -= h,
                () => DevManager.CurrentPresetInfo.LoadTopo(3));
            Assert.Equal(StrCode.Success, loaded.Result);
            Assert.Equal(saved, Input(2).Mute.Value);
            Assert.Equal(3, DevManager.CurrentDevice.CurrSceneNum);
        });

        [Fact]
        public void LicenceIsNotActivatedAndTheDeviceRefusesAKey() => LoggedIn(() =>
        {
            var info = StandIn.Await(h => DevManager.GetLicenced += h, h => DevManager.GetLicenced -= h, DevManager.GetLicenceInfo);
            // A non-zero status means the licence is not activated.
            Assert.NotEqual(0u, ((LicenceInfo)info.Obj).Status);
            var set = StandIn.Await(h => DevManager.SetLicenced += h, h => DevManager.SetLicenced -= h,
                () => DevManager.SetLicenceInfo("0123456789ABCDEF"));
            // A non-zero answer means the key was refused.
            Assert.NotEqual(0, Convert.ToInt32(set.Obj));
        });
    }
}
