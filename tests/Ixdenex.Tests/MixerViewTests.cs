/*
 * Tests that the routing and mixer views are bound both ways to the parameter boxes of
 * DevManager.CurrentVertex. OnVertex swaps in a chosen model, a fresh vertex and the admin flag,
 * runs the test body, and then puts the previous model and vertex back. A test opens a view, finds
 * the control bound to a box by walking the control tree, and then either changes the control and
 * checks the box or changes the box and checks the control. Private fields and handlers are
 * reached by reflection. The ClickMatrix subclasses expose the protected mouse-down handler, so a
 * click can be made at pixel coordinates. Because these tests share static state (model, vertex,
 * Win32 flags, DantePresenters), each test restores what it changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Ixdenex.app.Presenters;
using Ixdenex.app.Service;
using Ixdenex.app.UserControls.Component;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Controls;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;
using Xunit;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.Tests
{
    /// <summary>The routing and mixer views: each opens on the current parameter set and its controls write its boxes.</summary>
    public partial class MixerViewTests
    {
        /// <summary>Runs body as an administrator on a fresh offline set of the model (default: 16 in, 16 out, no Dante).</summary>
        private static void OnVertex(ModuleInfoT model, Action<Vertex> body)
        {
            // Saves the shared statics so the finally block can restore them even when the body
            // throws; later tests depend on the offline model and vertex being back in place.
            var oldModel = BasicConfig.ModuleInfo;
            var old = DevManager.CurrentVertex;
            BasicConfig.ModuleInfo = model ?? new ModuleInfoT();
            // A new Vertex with IsSendToDevice off gives each test its own default boxes, so
            // routes set by one test don't leak into the next.
            DevManager.CurrentVertex = new Vertex { IsSendToDevice = false };
            // The finally block resets IsAdmin to false rather than to whatever it was before.
            Win32.IsAdmin = true;
            try { body(DevManager.CurrentVertex); }
            finally { DevManager.CurrentVertex = old; BasicConfig.ModuleInfo = oldModel; Win32.IsAdmin = false; }
        }

        /// <summary>
        /// Builds the view and calls Init before any bound control is searched for; every test here
        /// that opens a view by type goes through this order.
        /// </summary>
        private static T Open<T>() where T : BaseView, new()
        {
            var view = new T();
            view.Init();
            return view;
        }

        /// <summary>
        /// Lazy pre-order walk: yields each child, then that child's descendants, but never the
        /// root itself.
        /// </summary>
        private static IEnumerable<Control> All(Control root) => root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        /// <summary>The control of the view bound to box.</summary>
        private static T Bound<T>(Control view, object box) where T : UserControlBase => All(view).OfType<T>().Single(c => c.Value == box);

        /// <summary>
        /// Takes the first entry stored under key in DspParamDic; a missing key or a non-Mixer
        /// entry throws instead of returning null.
        /// </summary>
        private static Mixer Mixer(Vertex v, string key) => (Mixer)v.DspParamDic[key][0];

        /// <summary>
        /// Exposes the protected OnMouseDown so a left single click can be raised at (x, y) in the
        /// matrix's own client coordinates.
        /// </summary>
        private class ClickMatrix : AllMixerViewControl
        {
            public void Press(int x, int y) => OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        /// <summary>
        /// The same click hook for the Dante matrix control.
        /// </summary>
        private class ClickDanteMatrix : MixerViewControl
        {
            public void Press(int x, int y) => OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        [Fact]
        public void MatrixCellClickTogglesTheRouteOfItsInputAndOutput() => OnVertex(null, v =>
        {
            // The size gives the labels room to lay out, so their Bounds give real positions for
            // the clicks below.
            var view = new ClickMatrix { Size = new System.Drawing.Size(1200, 420) };
            view.Init();
            // Labels are taken in Controls order: index 2 is the column of input 2, and 19 + 3 is
            // the label of output 3, matching MixMatrix[2, 3] asserted below.
            var labels = view.Controls.OfType<MyLabel>().ToList();
            System.Drawing.Rectangle input = labels[2].Bounds, output = labels[19 + 3].Bounds;
            // Clicks at the input label's X and the output label's Y, which is the crossing cell
            // of that input and output.
            view.Press(input.X + 5, output.Y + 5);
            Assert.True(Mixer(v, "AllMixer").MixMatrix[2, 3].Value);
            // With LockControl set, the same click must leave the route on; the flag is cleared
            // straight after so other tests see it off.
            Win32.LockControl = true;
            view.Press(input.X + 5, output.Y + 5);
            Win32.LockControl = false;
            Assert.True(Mixer(v, "AllMixer").MixMatrix[2, 3].Value);

            // A click on the output's name shows the gain boxes of its inputs, in dB (the gain is in hundredths).
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(labels[19 + 3].labelDis, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
            // The first text box with a bound Value is a gain box of the output just clicked.
            var box = All(view).OfType<MyTextBox>().First(b => b.Value != null);
            // -600 hundredths shows as "-6.00" dB.
            box.Value.Value = -600;
            Assert.Equal("-6.00", box.MyText);
        });

        [Fact]
        public void AMatrixPointLockedAfterADeviceChangeHasItsRouteSwitchedOff() => OnVertex(null, v =>
        {
            var view = new ClickMatrix { Size = new System.Drawing.Size(1200, 420) };
            view.Init();
            ((Ixdenex.gui.UserControls.ToolBar)typeof(AllMixerViewControl).GetField("_inSel", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view)).ChangeSelectIndex(1);
            // ChangeIndex applies the toolbar choice made through the private _inSel just above.
            view.ChangeIndex();
            var all = Mixer(v, "AllMixer");
            all.MixMatrix[2, 3].Value = true;
            // Turns on the cell in the row given by AlgIndexValue[0] and column 3, the same output
            // column as the route.
            all.MixMatrix[all.AlgIndexValue[0], 3].Value = true;
            Mixer(v, "INAFCMixer").MixMatrix[2, 0].Value = true;
            // After the route, that row's cell and INAFCMixer[2, 0] are all turned on, route 2 → 3
            // is read back off.
            Assert.False(all.MixMatrix[2, 3].Value);
        });

        [Theory]
        [InlineData(typeof(InAfcMixerView), 0)]
        [InlineData(typeof(InAnsMixerView), 1)]
        [InlineData(typeof(AecView), 2)]
        public void RoutingButtonSendsItsInputToTheProcessor(Type type, int column) => OnVertex(null, v =>
        {
            // Activator needs each view type to have a public parameterless constructor.
            var view = (BaseView)Activator.CreateInstance(type);
            view.Init();
            // All three views bind row 3 of INAFCMixer, each in its own column: 0, 1 or 2, as
            // given in InlineData.
            var route = Mixer(v, "INAFCMixer").MixMatrix[3, column];
            Bound<CheckedButton>(view, route).Checked = true;
            Assert.True(route.Value);
        });

        [Fact]
        public void AecAndAfcLayOutTheDanteColumnsOfTheModelTheyAreBoundOn()
        {
            // The views are built outside OnVertex, so they first bind to the offline model;
            // setting ViewData inside the Dante model rebinds them.
            var view = new AecView();  // made for the offline model, without Dante
            var afc = new InAfcMixerView();
            var strip = Open<InputView>();
            var output = Open<OutputView>();
            strip.CreateControl();  // its meter repaints are posted to its window
            output.CreateControl();
            OnVertex(new ModuleInfoT { IsHaveDante = true, IsHaveDoubleDsp = true, IsDante1616 = true, InDigitChnNum = 16, OutDigitChnNum = 16 }, v =>
            {
                // Setting ViewData lays the view out again for the model that is current now,
                // which has Dante.
                view.ViewData = ViewDataService.GetViewData(typeof(AecViewData));
                var returns = (List<CheckedButton>)typeof(AecView).GetField("_danteRtmInBtnList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
                // Button 8 must start at or right of button 0's right edge, so the Dante columns
                // don't overlap.
                Assert.True(returns[8].Left >= returns[0].Right);
                afc.ViewData = ViewDataService.GetViewData(typeof(InAfcMixerViewData));
                var inputs = (List<CheckedButton>)typeof(InAfcMixerView).GetField("_danteInBtnList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(afc);
                Assert.True(inputs[8].Left >= inputs[0].Right);
                // A Dante strip made after the login event (IN17 here) still has no phantom power,
                strip.ViewData = ViewDataService.GetViewData(typeof(InputViewData), 16);
                Assert.False(All(strip).Single(c => c.Name == "radioCheckButton1").Enabled);
                // and OUT17 its Dante logo.
                output.ViewData = ViewDataService.GetViewData(typeof(OutputViewData), 16);
                Assert.True(All(output).Single(c => c.Name == "dantePic").Visible);
            });
        }

        [Fact]
        public void AfcDuckerSumTakesItsInputsOffTheAfcAndLocksThemWhileOn() => OnVertex(null, v =>
        {
            var view = Open<InAfcMixerView>();
            var route = Mixer(v, "INAFCMixer").MixMatrix[1, 0];
            var duckerSum = Mixer(v, "INAFCMixer").MixMatrix[16, 0];
            // The route is switched on first, so the test can see the ducker sum take it off and
            // later give it back.
            route.Value = true;
            Mixer(v, "INDuckerMixer").MixMatrix[1, 0].Value = true;
            duckerSum.Value = true;
            // Once input 1 is in the ducker mixer and the sum is on, the AFC route is forced off
            // and its button locked.
            Assert.False(route.Value);
            Assert.False(Bound<CheckedButton>(view, route).Enabled);
            duckerSum.Value = false;
            // Turning the sum off unlocks the button and restores the route's earlier value
            // (true), not false.
            Assert.True(Bound<CheckedButton>(view, route).Enabled);
            Assert.True(route.Value);
        });

        [Fact]
        public void AnsDuckerSumGivesTheInputBackItsMixWhenOff() => OnVertex(null, v =>
        {
            Open<InAnsMixerView>();
            var route = Mixer(v, "INAFCMixer").MixMatrix[1, 1];
            var duckerSum = Mixer(v, "INAFCMixer").MixMatrix[16, 1];
            route.Value = true;
            ((AutoMixer)v.DspParamDic["AutoMixer"][0]).ChanList[5].AutoMix.Value = true;
            Mixer(v, "INDuckerMixer").MixMatrix[1, 0].Value = true;
            duckerSum.Value = true;
            Assert.False(route.Value);
            duckerSum.Value = false;
            Assert.True(route.Value);
        });

        [Fact]
        public void ADoubleClickOnADanteDeviceWithoutChannelsChoosesNothing() => OnVertex(null, v =>
        {
            // One Dante channel is expected, but the device node added below has no child nodes.
            var view = new InputSourceView { CurDanteChnNum = 1 };
            var box = (ComboBoxTree)view.Controls.Find("danteBox", true)[0];
            var node = box.Nodes.Add("devA", "devA");
            // The private handler is invoked directly with a double-click on that node; the test
            // passes if nothing throws (Invoke would wrap any exception and fail it).
            typeof(InputSourceView).GetMethod("DanteDevSelectChanged2", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(view, new object[] { box, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 2, 0, 0) });
        });

        [Fact]
        public void AecLocalInputStaysLockedWhileItsRemoteIsOn() => OnVertex(null, v =>
        {
            var view = Open<AecView>();
            // Column 2 holds the local inputs and column 3 the remote inputs, as the inline notes
            // show.
            var m = Mixer(v, "INAFCMixer").MixMatrix;
            var local2 = Bound<CheckedButton>(view, m[1, 2]);
            Bound<CheckedButton>(view, m[1, 3]).Checked = true;  // remote 2
            Bound<CheckedButton>(view, m[8, 2]).Checked = true;  // local 9
            // Local 2 is locked while remote 2 is on, even after a different local (9) is turned
            // on.
            Assert.False(local2.Enabled);
            // Clearing the box itself, not the button, must be enough to unlock the button.
            m[1, 3].Value = false;
            Assert.True(local2.Enabled);
        });

        [Fact]
        public void AecRemoteInputStaysLockedWhileItsLocalIsOn() => OnVertex(null, v =>
        {
            var m = Mixer(v, "INAFCMixer").MixMatrix;
            // The box is set before the view exists, so the lock has to be worked out when the
            // view opens.
            m[1, 2].Value = true;  // local 2, on as the view opens
            var view = Open<AecView>();
            var local2 = Bound<CheckedButton>(view, m[1, 2]);
            var remote2 = Bound<CheckedButton>(view, m[1, 3]);
            Assert.False(remote2.Enabled);
            local2.Checked = false;
            Assert.True(remote2.Enabled);
            // Checking local 2 again locks remote 2 again, so the lock follows every change, not
            // only the first.
            local2.Checked = true;
            Assert.False(remote2.Enabled);
        });

        [Fact]
        public void PlayTransportWaitsForTheDevicesPlayListAndReachesTheDevice()
        {
            // Offline there is no play list from a device, so the play button of output 16 stays
            // disabled.
            OnVertex(null, v => Assert.False(Bound<CheckedButton>(Open<PlayView>(), ((Outputter)v.DspParamDic["Output"][16]).playpu).Enabled));
            using (new StandIn())
                StandIn.LoggedIn(() =>
                {
                    var player = (Outputter)DevManager.CurrentVertex.DspParamDic["Output"][16];
                    var play = Bound<CheckedButton>(Open<PlayView>(), player.playpu);
                    // SpinUntil returns false if the button is still disabled after 5 s, which
                    // fails the assertion.
                    Assert.True(SpinWait.SpinUntil(() => play.Enabled, 5000));
                    // Clearing under the lock leaves only replies to the press below for WaitFor
                    // to match.
                    lock (ProtocolSession.Results) ProtocolSession.Results.Clear();
                    play.Checked = true;
                    // MsgSub 0 in the MsgSetVertexRes reply is taken as the device accepting the
                    // write.
                    Assert.Equal(0, ProtocolSession.WaitFor(r => r.MessageType == EInfoType.MsgSetVertexRes, 3000).NetMsg.MsgSub);
                });
        }

        [Fact]
        public void RecordAndTelephoneStripsWriteTheirChannels() => OnVertex(null, v =>
        {
            // Output 16 holds the record (USB) controls, and index 18 of InputSource and Output
            // holds the telephone channel.
            var rec = (Outputter)v.DspParamDic["Output"][16];
            Bound<CheckedButton>(Open<UsbView>(), rec.recstartpau).Checked = true;
            Assert.True(rec.recstartpau.Value);
            var tel = Open<TelQicView>();
            Bound<CheckedButton>(tel, ((Inputter)v.DspParamDic["InputSource"][18]).Mute).Checked = true;
            // -1200 hundredths is -12 dB written through the level slider.
            Bound<LevelTrackBar>(tel, ((Outputter)v.DspParamDic["Output"][18]).ChanGain).CurrentValue = -1200;
            Assert.True(((Inputter)v.DspParamDic["InputSource"][18]).Mute.Value);
            Assert.Equal(-1200, ((Outputter)v.DspParamDic["Output"][18]).ChanGain.Value);
        });

        [Fact]
        public void TheTelephoneGainBoxesShowAGainWhole() => OnVertex(null, v =>
        {
            var gain = ((Inputter)v.DspParamDic["InputSource"][18]).ChanGain;
            // The gain is set before the view opens, so the box shows it on creation: -2000 →
            // "-20.00".
            gain.Value = -2000;
            var box = Bound<MyTextBox>(Open<TelQicView>(), gain);
            var text = box.Controls.OfType<TextBox>().Single();
            Assert.Equal("-20.00", box.MyText);
            // In the window the strip has its panel's 9 pt in the program's font family.
            var font = new System.Drawing.Font(DevManager.GlobalFont.FontFamily, 9F);
            // The whole text, measured without padding, must fit the inner TextBox's client width.
            Assert.True(TextRenderer.MeasureText(box.MyText, font, System.Drawing.Size.Empty, TextFormatFlags.NoPadding).Width <= text.ClientSize.Width);
        });

        [Fact]
        public void DanteMatrixCellClickTogglesTheDanteRoute() => OnVertex(new ModuleInfoT { IsDante1616 = true, InDigitChnNum = 16, OutDigitChnNum = 16 }, v =>
        {
            var view = new ClickDanteMatrix();
            // Page 1 for both inputs and outputs moves the visible 16×16 block to channels 16–31
            // of the Dante mixer.
            view.ViewData = ViewDataService.GetViewData(typeof(MatrixMixerViewData), new MatrixParm { CurInIndex = 1, CurOutIndex = 1 }, new List<int>());
            // With 110 and 40 as the grid's left and top edges and 34 px per cell, x = 217 and y =
            // 113 fall in column 3, row 2.
            view.Press(110 + 3 * 34 + 5, 40 + 2 * 34 + 5);
            // That page cell maps to D1616AllMixer[16 + 3, 16 + 2].
            Assert.True(Mixer(v, "D1616AllMixer").MixMatrix[16 + 3, 16 + 2].Value);
        });

        [Fact]
        public void Dante1616MatrixShowsTheSecondPlayAndTheTelephoneRowsAtTheSecondRecordColumn() => OnVertex(new ModuleInfoT { IsDante1616 = true, InDigitChnNum = 16, OutDigitChnNum = 16 }, v =>
        {
            var data = (MatrixViewData)ViewDataService.GetViewData(typeof(MatrixViewData), new MatrixParm(), new List<int>());
            foreach (var row in new[] { 17, 18 })
                foreach (var column in new[] { 17, 18 })
                    Assert.Same(Mixer(v, "D1616AllMixer").MixMatrix[33, 33], data.MixerValues[row][column]);
        });

        [Fact]
        public void AutoMixerChannelAndAncGainControlsWriteTheirBoxes() => OnVertex(null, v =>
        {
            var channel = ((AutoMixer)v.DspParamDic["AutoMixer"][0]).ChanList[3];
            // A strip bound through CamParam, with no Init call; Bound finds its controls straight
            // away.
            var strip = new ChanAutoMixerControl { CamParam = channel };
            Bound<CheckedButton>(strip, channel.AutoMix).Checked = true;
            Bound<LevelTrackBar>(strip, channel.Gain).CurrentValue = -600;
            // All three values are compared in one array, so a failure shows every value at once.
            Assert.Equal(new object[] { true, -600, "-6.00" }, new object[] { channel.AutoMix.Value, channel.Gain.Value, Bound<MyTextBox>(strip, channel.Gain).MyText });

            var anc = new AncInputGainControl();
            NotifyValue<bool> mix = new NotifyValue<bool>();
            // A box built outside the vertex, given to UpdateParam together with the mix flag.
            var gain = new NotifyValue<short>(-7200, 1200, 0);
            anc.UpdateParam(mix, gain);
            Bound<CheckedButton>(anc, mix).Checked = true;
            Bound<LevelTrackBar>(anc, gain).CurrentValue = 400;
            // The value reads back as a short (400), and the box shows "4.00".
            Assert.Equal(new object[] { true, (short)400, "4.00" }, new object[] { mix.Value, gain.Value, Bound<MyTextBox>(anc, gain).MyText });
        });

        [Fact]
        public void DanteInputShowsTheTransmitterItTakes()
        {
            var view = new MatrixMixerView();
            var old = DantePresenters.DanteRxChn[2];
            // Temporarily replaces receive channel 2 with a subscription to device "stage",
            // channel "mic5".
            DantePresenters.DanteRxChn[2] = new DanteRxChannel { Id = 3, Status = 1, SubDevice = Encoding.UTF8.GetBytes("stage"), SubChannel = Encoding.UTF8.GetBytes("mic5") };
            view.ShowSelChnName(2);
            // ShowSelChnName has already read the entry, so it is restored before the assert.
            DantePresenters.DanteRxChn[2] = old;
            // The name is shown as device:channel in the third ComboBoxTree of the view.
            Assert.Equal("stage:mic5", view.Controls.OfType<ComboBoxTree>().ElementAt(2).Text);
        }
    }
}
