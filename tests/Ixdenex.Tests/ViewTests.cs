/*
 * Tests that the DSP module views, channel strips and DCA strips read and write the live parameter
 * set, and that the scene list fills from the device. Most tests run inside OnFreshSet, which
 * swaps in an offline set and rebinds every view to it, then puts the old set back and rebinds
 * again. Views are reached through the static ViewCollection, so state left by one test, such as
 * the selected input channel, carries into the next. The tests simulate user actions by clicking
 * strips, moving knobs and sliders, and checking buttons.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.app.Service;
using Ixdenex.app.View.SimpleView;
using Ixdenex.app.View.SimpleView.CollectionView;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;
using Xunit;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.Tests
{
    /// <summary>The DSP module views joined to the program: the detail panel (MainView), the channel rows, the DCA strips.</summary>
    public class ViewTests
    {
        /// <summary>
        /// A single left click at (0,0) with no wheel delta, reused for every simulated mouse-down.
        /// </summary>
        private static readonly MouseEventArgs LeftClick = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);

        /// <summary>
        /// Fetched from ViewCollection on each access rather than cached in a field.
        /// </summary>
        private static InputCollectionView Inputs => ViewCollection.GetView<InputCollectionView>();
        private static OutputCollectionView Outputs => ViewCollection.GetView<OutputCollectionView>();

        /// <summary>Runs body on a fresh offline parameter set, every view rebound to it as after a topology change.</summary>
        private static void OnFreshSet(Action<Vertex> body)
        {
            // The old set is kept so the finally block can restore it even when the body throws.
            // Rebinding again there lets later tests see the views bound to the original set.
            var old = DevManager.CurrentVertex;
            DevManager.CurrentVertex = new Vertex { IsSendToDevice = false };
            try { Rebind(); body(DevManager.CurrentVertex); }
            finally { DevManager.CurrentVertex = old; Rebind(); }
        }

        private static void Rebind()
        {
            var main = ViewCollection.GetView<MainView>();
            Inputs.UpdateViewData();
            Outputs.UpdateViewData();
            main.UpdateAllData();
            // Eight DCA strips, each given the view data for its own index.
            for (int i = 0; i < 8; i++)
                ViewCollection.DcaViewList[i].ViewData = ViewDataService.GetViewData(typeof(DcaViewData), i);
        }

        /// <summary>
        /// Searches all descendants and takes the first match. It throws if no control has that
        /// name.
        /// </summary>
        private static T Find<T>(Control view, string name) where T : Control => (T)view.Controls.Find(name, true)[0];

        /// <summary>Clicks the strip of channel ch on the view's side, as a user picks the channel the detail views edit.</summary>
        private static BaseView Open(string viewDataKey, int ch)
        {
            BaseView view = ViewCollection.BaseMainViewDic[viewDataKey];
            // The strip comes from the output or the input collection, depending on which side the
            // view edits.
            BaseView strip = view.InOrOut == EViewType.Output ? Outputs.ViewList[ch] : Inputs.ViewList[ch];
            strip.OnControlAndChild_MouseDown(strip, LeftClick);
            return view;
        }

        /// <summary>View, knob, its parameter, its box and what the box shows (in dB) for the value set: gains are held in hundredths, thresholds in tenths.</summary>
        public static TheoryData<string, string, Func<Vertex, int, INotifyValue>, string, string> Knobs => new TheoryData<string, string, Func<Vertex, int, INotifyValue>, string, string>
        {
            { "EqViewData", "turnKnob_Gain0", (v, ch) => ((Equalizer_P)v.DspParamDic["INPEQ5"][ch]).EQFilter[0].Gain, "myTextBox_Gain0", "-15.00" },
            { "CompressViewData", "turnKnob_ThresHold", (v, ch) => ((Compress)v.DspParamDic["Compress"][ch]).CThresHold, "myTextBox_ThresHold", "-60.0" },
            { "ExpanderViewData", "turnKnob_ThresHold", (v, ch) => ((Expander)v.DspParamDic["Expander"][ch]).EThresHold, "myTextBox_ThresHold", "-90.0" },
            { "AgcViewData", "turnKnob_ThresHold", (v, ch) => ((AGC)v.DspParamDic["AGC"][ch]).Threshold, "myTextBox_ThresHold", "-90.0" },
            { "LimiterViewData", "turnKnob_Threshold", (v, ch) => ((Limiter)v.DspParamDic["Limiter"][ch]).LThresHold, "myTextBox_ThresHold", "-60.0" },
        };

        [Theory, MemberData(nameof(Knobs))]
        public void AModuleViewEditsTheChannelWhoseStripWasClicked(string viewDataKey, string knobName, Func<Vertex, int, INotifyValue> box, string boxName, string shown) => OnFreshSet(v =>
        {
            var view = Open(viewDataKey, 3);
            var knob = Find<TurnKnob>(view, knobName);
            // Moving to whichever extreme the knob is not at guarantees a real change, so the next
            // assert cannot pass on a value that was already there. Units follow the summary
            // above: a gain of -1500 hundredths shows as "-15.00", and a threshold of -600 tenths
            // shows as "-60.0".
            int value = knob.CurrentValue == knob.MinValue ? knob.MaxValue : knob.MinValue;
            knob.CurrentValue = value;
            Assert.Equal(value, Convert.ToInt32(box(v, 3).Value));
            Assert.Equal(shown, Find<MyTextBox>(view, boxName).MyText);
            // Channel 2 must keep a different value, which shows the edit reached only the clicked
            // channel 3.
            Assert.NotEqual(value, Convert.ToInt32(box(v, 2).Value));
        });

        [Fact]
        public void TheInputSourceViewSelectsTheGeneratorOfItsChannel() => OnFreshSet(v =>
        {
            var view = Open("InputSourceViewData", 4);
            Find<RadioCheckButton>(view, "radioCheckButton_Pink").Checked = true;
            // Checking the Pink button alone must set the generator type of channel 4.
            Assert.Equal(GenType.PinkNoise, ((GEN)v.DspParamDic["GEN"][4]).SignalGenType.Value);
            ((GEN)v.DspParamDic["GEN"][4]).SignalGenAttr.Level.Value = -7200;
            // The model is written directly here, so the box must follow it: -7200 hundredths
            // shows as "-72.00".
            Assert.Equal("-72.00", Find<MyTextBox>(view, "myTextBox_Level").MyText);
        });

        [Fact]
        public void TheInputSourceViewsSensitivitySliderShowsAndSetsWhatItsBoxShows() => OnFreshSet(v =>
        {
            var slider = Find<LevelTrackBar>(Open("InputSourceViewData", 4), "levelTrackBar_Sensitivity");
            var input = (Inputter)v.DspParamDic["InputSource"][4];
            // The slider shows the negated value: 30 in the model shows as -30. Setting the slider
            // to -12 writes 12 back.
            input.Sensitivity.Value = 30;
            Assert.Equal(-30, slider.CurrentValue);
            slider.CurrentValue = -12;
            Assert.Equal(12, input.Sensitivity.Value);
        });

        [Fact]
        public void TheDetailPanelOpensAndClosesItsViewsBySide()
        {
            // This test uses the views' current set, not a fresh one, because only open and closed
            // state is checked.
            var main = ViewCollection.GetView<MainView>();
            main.CloseAllForm();
            main.OpenOutputForm();
            // Opening the output side must leave the input side closed. As a result, not all views
            // are closed.
            Assert.Equal(new[] { false, true, false }, new[] { main.IsClosedOutput(), main.IsClosedInput(), main.IsClosedAll() });
            main.CloseOutputForm();
            Assert.True(main.IsClosedAll());
        }

        [Fact]
        public void AnInputStripSetsGainAndMuteOfItsChannelAndTheMasterMutesAll() => OnFreshSet(v =>
        {
            var strip = Inputs.ViewList[5];
            var inputter = (Inputter)v.DspParamDic["InputSource"][5];
            Find<LevelTrackBar>(strip, "levelTrackBar_Gain").CurrentValue = -1200;
            Find<CheckedButton>(strip, "radioCheckButton_M").Checked = true;
            // The strip's gain slider and its mute button must both land on input channel 5.
            Assert.Equal(-1200, inputter.ChanGain.Value);
            Assert.Equal("-12.00", Find<MyTextBox>(strip, "myTextBox_Gain").MyText);
            Assert.True(inputter.Mute.Value);

            // Setting the master mute and then clearing it must unmute every channel. That
            // includes channel 5, muted by its own button, and channel 0.
            Inputs.Mute.Value = true;
            Inputs.Mute.Value = false;
            Assert.False(inputter.Mute.Value);
            Assert.False(((Inputter)v.DspParamDic["InputSource"][0]).Mute.Value);
        });

        [Fact]
        public void AnOutputStripSetsGainAndLimiterBypassOfItsChannel() => OnFreshSet(v =>
        {
            var strip = Outputs.ViewList[6];
            var outputter = (Outputter)v.DspParamDic["Output"][6];
            Find<LevelTrackBar>(strip, "levelTrackBar_Gain").CurrentValue = -2400;
            Assert.Equal(-2400, outputter.ChanGain.Value);
            Assert.Equal("-24.00", Find<MyTextBox>(strip, "myTextBox_Gain").MyText);

            var bypass = ((Limiter)v.DspParamDic["Limiter"][6]).Bypass;
            // Setting the button opposite to the current bypass makes the test valid whichever
            // state the fresh set starts in.
            Find<CheckedButton>(strip, "radioCheckButton5").Checked = !bypass.Value;
            Assert.Equal(Find<CheckedButton>(strip, "radioCheckButton5").Checked, bypass.Value);
        });

        [Fact]
        public void ADcaStripShowsWhileChannelsAreAssignedAndScalesTheirGain() => OnFreshSet(v =>
        {
            DcaView dca = ViewCollection.DcaViewList[1];
            var dcaer = (DCAer)v.DspParamDic["DCA"][1];
            var input = (InputView)Inputs.ViewList[2];
            // ChanType 0 assigns the DCA to inputs, and slot 2 is input channel 3. Once that
            // channel is assigned, the DCA strip must appear among the input strips.
            dcaer.ChanType.Value = 0;
            dcaer.ChanValueList[2].Value = true;
            Assert.Contains(dca, Inputs.ViewList);

            Find<LevelTrackBar>(dca, "levelTrackBar_Gain").CurrentValue = 50;
            Assert.Equal(50, dcaer.Gain.Value);
            // The test fixes the effective gain that a DCA setting of 50 gives the assigned
            // channel.
            Assert.Equal(-3600, input.InpViewData.ValidChanGain.Value);
            dca.OnControlAndChild_MouseDown(dca, LeftClick);
            // Clicking the DCA strip must recolour the channels it controls.
            Assert.Equal(System.Drawing.Color.FromArgb(185, 121, 0), input.BackColor);

            // Clearing the only assigned slot must remove the strip and bring the channel's
            // effective gain back to 0.
            dcaer.ChanValueList[2].Value = false;
            Assert.DoesNotContain(dca, Inputs.ViewList);
            Assert.Equal(0, input.InpViewData.ValidChanGain.Value);

            // As a group the strip's gain (hundredths of a dB) is added to the channel's.
            dcaer.ChanType.Value = 2;
            dcaer.ChanValueList[2].Value = true;
            dcaer.Gain.Value = -1200;
            // -1200 hundredths shows as "-12.00" in the DCA box and adds -1200 to the channel's
            // effective gain.
            Assert.Equal(new object[] { "-12.00", -1200 }, new object[] { Find<MyTextBox>(dca, "myTextBox_Gain").MyText, input.InpViewData.ValidChanGain.Value });
            // The slot is cleared so the strip is gone before the set is restored.
            dcaer.ChanValueList[2].Value = false;
        });

        [Fact]
        public void ADcaRetypedToInputsNoLongerScalesItsOutputs() => OnFreshSet(v =>
        {
            DcaView dca = ViewCollection.DcaViewList[1];
            var dcaer = (DCAer)v.DspParamDic["DCA"][1];
            var outputter = (Outputter)v.DspParamDic["Output"][2];
            // ChanType 1 assigns the DCA to outputs, so slot 2 is output channel 3.
            dcaer.ChanType.Value = 1;
            dcaer.ChanValueList[2].Value = true;
            Find<LevelTrackBar>(dca, "levelTrackBar_Gain").CurrentValue = 50;
            Assert.Equal(-3600, outputter.ValidChanGain.Value);

            // Retyped with the slot still set, the strip moves to input 3 and leaves output 3 alone.
            dcaer.ChanType.Value = 0;
            Find<LevelTrackBar>(dca, "levelTrackBar_Gain").CurrentValue = 30;
            Assert.Equal(0, outputter.ValidChanGain.Value);
            dcaer.ChanValueList[2].Value = false;
        });

        [Fact]
        public void AnOutputStripsMixIsTheRouteFromTheCurrentInputInTheNewSet()
        {
            // Input 2 is selected before the fresh set is made. The test expects that selection to
            // carry into the new set.
            Inputs.ViewList[2].OnControlAndChild_MouseDown(Inputs.ViewList[2], LeftClick);
            OnFreshSet(v =>
            {
                var mix = Find<CheckedButton>(Outputs.ViewList[1], "radioCheckButton6");
                mix.Checked = true;
                // The mix button of output 1 writes the route from the selected input 2, found in
                // matrix cell [2, 1].
                Assert.True(((Mixer)v.DspParamDic["AllMixer"][0]).MixMatrix[2, 1].Value);
                Inputs.ViewList[0].OnControlAndChild_MouseDown(Inputs.ViewList[0], LeftClick);
                // After another input is selected, the button must show that input's route, which
                // is unset in the fresh set.
                Assert.False(mix.Checked);
            });
        }

        [Fact]
        public void AHiddenChannelStaysHiddenWhenAGroupStripComesAndGoes() => OnFreshSet(v =>
        {
            // ChnIndex is 1-based, so the row with i = 3 hides the strip at list index 3.
            var table = new DataTable("Config") { Columns = { "ChnIndex", "Color", "Display" } };
            for (int i = 0; i < 16; i++) table.Rows.Add(i + 1, "", i != 3);
            Inputs.ReflashView(new DataSet { Tables = { table } });
            var group = (DCAer)v.DspParamDic["DCA"][1];
            group.ChanType.Value = 2;
            // A group on slot 4 inserts a DCA strip next to the input strips. The hidden strip at
            // index 3 must stay hidden, and the DCA strip must fit inside the collection's width.
            group.ChanValueList[4].Value = true;
            Assert.False(Inputs.ViewList[3].Visible);
            Assert.True(ViewCollection.DcaViewList[1].Right <= Inputs.Width);
            group.ChanValueList[4].Value = false;
            Assert.False(Inputs.ViewList[3].Visible);
            // A configuration with no rows is applied before the set is restored.
            table.Rows.Clear();
            Inputs.ReflashView(table.DataSet);
        });
    }

    /// <summary>The scene list (the main window's scene popup), filled from the device's list.</summary>
    public class SceneViewTests : IClassFixture<StandIn>
    {
        [Fact]
        public void TheSceneListIsFilledFromTheDevicesPresetList()
        {
            var scenes = new SceneView();
            var grid = (DataGridView)scenes.Controls.Find("dataGridView12", true)[0];
            // The name in the first row before any device data arrives is kept, to check that this
            // row is not overwritten later.
            string defaultName = (string)grid.Rows[0].Cells[1].Value;
            StandIn.LoggedIn(() =>
            {
                // Await receives the add and remove accessors for the event and the call that
                // should raise it. The preset is renamed first, so the list fetched next contains
                // the new name.
                StandIn.Await(h => DevManager.PresetNameSeted += h, h => DevManager.PresetNameSeted -= h,
                    () => DevManager.CurrentPresetInfo.SetName(3, "Stage", 0, 0));
                var list = StandIn.Await(h => DevManager.PresetGeted += h, h => DevManager.PresetGeted -= h,
                    DevManager.CurrentPresetInfo.GetPresetList);
                Assert.NotNull(list);
                // Rows follow preset ids from 1: row 0 keeps its default name with Pid 1, and row
                // 2 shows "Stage" with Pid 3.
                Assert.Equal(new object[] { defaultName, (ushort)1, "Stage", (ushort)3 },
                    new[] { grid.Rows[0].Cells[1].Value, grid.Rows[0].Cells["Pid"].Value, grid.Rows[2].Cells[1].Value, grid.Rows[2].Cells["Pid"].Value });
                // At least one column must use the two-button cell template.
                Assert.Contains(grid.Columns.Cast<DataGridViewColumn>(), c => c.CellTemplate is DataGridViewCustomer2ButtonCell);
            });
        }

        [Fact]
        public void ASceneNameThatFillsAllItsBytesIsListedWhole()
        {
            var scenes = new SceneView();
            var grid = (DataGridView)scenes.Controls.Find("dataGridView12", true)[0];
            // "Conference Room1" is 16 UTF-8 bytes, none of them zero.
            var full = new PresetInfo { PresetIndex = 1, PresetName = System.Text.Encoding.UTF8.GetBytes("Conference Room1") };
            // The private handler is called directly with an OK result and one preset, so no
            // device is needed.
            typeof(SceneView).GetMethod("UpdateSceneFormNewData", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(scenes, new object[] { null, new NetEventArgs { Result = StrCode.OK, Obj = new[] { full } } });
            Assert.Equal("Conference Room1", grid.Rows[0].Cells[1].Value);
        }
    }
}
