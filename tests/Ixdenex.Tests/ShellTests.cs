using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Ixdenex.app.Forms;
using Ixdenex.app.ThemeForm;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.Core;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Xunit;
using static Ixdenex.bas.Core.Protocal;
using static Ixdenex.Tests.StandIn;

namespace Ixdenex.Tests
{
    /// <summary>The shell's own device jobs (login panel, device list, panel configuration, central-control commands).</summary>
    public class ShellTests : IClassFixture<StandIn>
    {
        [Fact]
        public void LoginViewLogsInToTheAddressShown()
        {
            var view = new LoginView();
            using (var form = Host(view))
            {
                view.ShowIp(new LogicDevice { Ip = StandIn.Ip });
                Find<TextBox>(view, "user").Text = "admin";
                Find<TextBox>(view, "pwd").Text = StandIn.Password;
                // Await hooks the handler before the click and unhooks it afterwards, so the
                // result can only come from the topology analysis this login starts.
                var loaded = StandIn.Await(h => DevManager.TopoAnalysised += h, h => DevManager.TopoAnalysised -= h,
                    Find<Button>(view, "connect").PerformClick);
                // The session is logged off before asserting, so a failed login check does not
                // leave the shared session logged in for later tests.
                DevManager.LoginOff();
                Assert.Equal(StrCode.Success, loaded.Result);
            }
        }

        [Fact]
        public void DevListViewListsTheStandInFoundBySearchOrByItsAddress()
        {
            var view = new DevListView();
            var items = view.Controls.OfType<ListBox>().Single().Items;
            Func<NetEventArgs, bool> standIn = e => StandIn.Ip.Equals(e.Ip);
            Assert.NotNull(StandIn.Await(h => DevManager.ChangeDevEvent += h, h => DevManager.ChangeDevEvent -= h,
                () => view.BtSearch_Click(null, null), standIn));
            Assert.Contains(items.Cast<LogicDevice>(), d => d.Ip.Equals(StandIn.Ip));

            // Every known device is marked disconnected first, so the second check rests on adding
            // by address and not on what the search left behind.
            DevManager.AvableDevices.ForEach(d => d.IsConnect = false);
            Find<TextBox>(view, "address").Text = StandIn.Ip.ToString();
            Assert.NotNull(StandIn.Await(h => DevManager.ChangeDevEvent += h, h => DevManager.ChangeDevEvent -= h,
                () => view.BtAddDev_Click(null, null), standIn));
            Assert.Contains(items.Cast<LogicDevice>(), d => d.Ip.Equals(StandIn.Ip));
        }

        [Fact]
        public void PanelFormReadsAndWritesTheDevicesPanelConfiguration() => LoggedIn(() =>
        {
            using (var form = new PanelForm(16, 16))
            {
                form.Show();
                Find<CheckBox>(form, "out3").Checked = true;
                // Results is cleared under its lock before the click, so WaitFor can only match a
                // reply to this write and not an earlier one.
                lock (ProtocolSession.Results) ProtocolSession.Results.Clear();
                Find<Button>(form, "ok").PerformClick();
                Assert.NotNull(ProtocolSession.WaitFor(r => r.MessageType == EInfoType.MsgSetPanelcfgRes, 3000));
            }
            // A second form reads the configuration back from the device.
            using (var form = new PanelForm(16, 16))
            {
                form.Show();
                // The read-back arrives later, so the test thread's messages are pumped until the
                // box turns checked or three seconds pass.
                Assert.True(Pump(() => Find<CheckBox>(form, "out3").Checked, 3000));
                Assert.False(Find<CheckBox>(form, "in3").Checked);
            }
        });

        [Fact]
        public void CcDFormShowsAChannelCommandAndSendsItToTheDevice()
        {
            StandIn.Login();
            // The target is whichever of -650 and -1250 differs from the current gain, so the
            // write is always a visible change.
            int want = Input(2).ChanGain.Value == -650 ? -1250 : -650;
            using (var form = new CcDForm())
            {
                form.Show();
                form.Controls.OfType<ComboBox>().Single().SelectedIndex = 3;
                var numbers = form.Controls.OfType<NumericUpDown>().ToArray();
                // The box counts channels from 1 and the command from 0, so 3 here becomes index
                // 2.
                numbers[0].Value = 3;
                // The box takes dB and the command carries hundredths: -650 shows as -6.50.
                numbers[1].Value = want / 100m;
                // The text box shows the packet as space-separated hex bytes, which are parsed
                // back into the message.
                var hex = form.Controls.OfType<TextBox>().Single().Text.Split(' ').Select(b => Convert.ToByte(b, 16)).ToArray();
                var msg = DataPack.ToStruct<TagNetMsg>(hex);
                var cmd = new ParmControl.Cmd_data();
                int cur = 0;
                cmd.FromBytes(msg.msg_data, ref cur);
                Assert.Equal(new object[] { EInfoType.MsgSetVertexReq, "InputSource", (ushort)2, "ChanGain", want.ToString() },
                    new object[] { (EInfoType)msg.MsgType, cmd.Key, cmd.Index, cmd.Field, cmd.Value });
                lock (ProtocolSession.Results) ProtocolSession.Results.Clear();
                form.Controls.OfType<Button>().First().PerformClick();
                Assert.NotNull(ProtocolSession.WaitFor(r => r.MessageType == EInfoType.MsgSetVertexRes, 3000));
            }
            Assert.Equal(want, Input(2).ChanGain.Value);
            DevManager.LoginOff();
            // The local set is reset to defaults, so a value seen after logging in again must have
            // come back from the device.
            DevManager.CurrentVertex.LoadDefaultTopo();
            StandIn.Login();
            DevManager.LoginOff();
            Assert.Equal(want, Input(2).ChanGain.Value);
        }

        [Fact]
        public void CcDFormTakesEveryTypedNumber()
        {
            using (var form = new CcDForm())
            {
                form.Show();
                var number = form.Controls.OfType<NumericUpDown>().First();
                // A second value is typed, so the check also covers an entry after the first one.
                foreach (var typed in new[] { "3", "5" })
                {
                    number.Focus();
                    number.Text = typed;
                    form.Controls.OfType<Button>().First().Focus();  // leaving the box commits what was typed
                }
                Assert.Equal(5, number.Value);  // what Send loads
                Assert.Contains(" 1A 00 05 ", form.Controls.OfType<TextBox>().Single().Text);
            }
        }

        private static Form Host(Control c)
        {
            // The view runs its load handlers and gets a handle only once a shown form holds it;
            // the caller disposes the form.
            var form = new Form();
            form.Controls.Add(c);
            form.Show();
            return form;
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Single fails at once when a control is renamed or its name is duplicated.
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>Runs the test thread's messages until done() or the time is up.</summary>
        private static bool Pump(Func<bool> done, int ms)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            // done() is tested before each pass, so an already-finished condition returns without
            // waiting.
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // One last check after the deadline, so a result that lands during the last sleep
            // still counts.
            return done();
        }
    }
}
