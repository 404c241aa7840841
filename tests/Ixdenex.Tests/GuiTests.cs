/*
 * These tests cover the WinForms controls and the NotifyValue boxes they bind to. They check
 * change events, cloning, type conversion and the min and max clamping of NotifyValue. They check
 * two-way binding on buttons, knobs and faders, value-to-pixel mapping on the level fader and the
 * expander curve, input checks on the IP and number boxes, and how the radio button and tree combo
 * box draw and behave. Protected members are reached through small nested subclasses or through
 * reflection.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Controls;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;
using Ixdenex.gui.UserControls.Diagram;
using Xunit;

namespace Ixdenex.Tests
{
    public class GuiTests
    {
        [Fact]
        public void NotifyValueRaisesOnRealChangesClonesUnsubscribedAndConverts()
        {
            var box = new NotifyValue<int>(-100, 100, 5);
            var senders = new List<object>();
            box.PropertyChanged += (s, e) => senders.Add(s);
            // Setting 5 equals the initial value and raises nothing; setting 7 raises once, with
            // the box itself as sender.
            box.Value = 5;
            box.Value = 7;
            Assert.Equal(new object[] { box }, senders);

            // The clone keeps the min and max but not the subscribers: changing it to 9 adds no
            // sender and leaves the original box at 7.
            var clone = (NotifyValue<int>)box.Clone();
            clone.Value = 9;
            Assert.Single(senders);
            Assert.Equal(new[] { -100, 100, 7 }, new[] { clone.Min, clone.Max, box.Value });

            // Through the interface, an int 12 is stored as a short.
            INotifyValue shortBox = new NotifyValue<short>();
            shortBox.Value = 12;
            Assert.Equal((short)12, ((NotifyValue<short>)shortBox).Value);

            INotifyValue flag = new NotifyValue<bool>(isChanged: false);
            Assert.Equal(new object[] { true, false }, new[] { flag.Max, flag.Min });
        }

        [Fact]
        public void BoundControlsFollowTheirValueAndWriteItBack()
        {
            var button = new CheckedButton();
            var mute = new NotifyValue<bool>();
            button.Value = mute;
            mute.Value = true;
            Assert.True(button.Checked);
            button.Checked = false;
            Assert.False(mute.Value);

            var knob = new TurnKnob();
            var gain = new NotifyValue<int>(0, 300, 100);
            knob.Value = gain;
            Assert.Equal(100, knob.CurrentValue);
            gain.Value = 200;
            Assert.Equal(200, knob.CurrentValue);
            // 500 is above the box's max of 300, so the written-back value is clamped to 300.
            knob.CurrentValue = 500;
            Assert.Equal(300, gain.Value);

            // After rebinding, the knob shows the new box's 10, and a change to the old box no
            // longer reaches the knob.
            knob.Value = new NotifyValue<int>(0, 300, 10);
            gain.Value = 50;
            Assert.Equal(10, knob.CurrentValue);
        }

        [Fact]
        public void LevelTrackBarMapsValueToPositionAndBackWithinItsRange()
        {
            // The divided points split the travel into equal segments whatever their value spans.
            // Position 0 is the top, 1200, and travel is the position of -7200. -1200 sits one of
            // three segments up from the bottom, so it lies at travel*2/3.
            var fader = new LevelTrackBar { Size = new Size(20, 158), DividedPoints = new[] { -7200, -1200, 0, 1200 } };
            int travel = fader.ValueToPosition(-7200);
            Assert.Equal(0, fader.ValueToPosition(1200));
            Assert.Equal(travel * 2 / 3, fader.ValueToPosition(-1200));
            Assert.Equal(-600, fader.PositionToValue(fader.ValueToPosition(-600)));
            // Positions above the top (-30) or below the bottom (travel+30) clamp to the range
            // ends.
            Assert.Equal(1200, fader.PositionToValue(-30));
            Assert.Equal(-7200, fader.PositionToValue(travel + 30));

            var gain = new NotifyValue<int>(-7200, 1200, 0);
            fader.Value = gain;
            fader.CurrentValue = 5000;
            Assert.Equal(1200, gain.Value);
        }

        private class ExpanderChart : ExpanderDiagram
        {
            /// <summary>
            /// This exposes the protected line update and LinePoints; DragLowerHandle marks control
            /// point 1 as held before feeding in the drag point.
            /// </summary>
            public Point[] Line() { UpdateLineAndPoint(); return LinePoints; }
            public void DragLowerHandle(Point to) { IsControlPoints[1] = true; UpdateParamValueByCtrlPoint(to); }
        }

        [Fact]
        public void ExpanderCurveFallsByItsRatioBelowTheThresholdAndItsLowerHandleSetsTheRatio()
        {
            var expander = new Expander();
            expander.EThresHold.Value = -300;
            expander.ERatio.Value = 40;
            var chart = new ExpanderChart { ExpParam = expander, Size = new Size(198, 188) };
            Point end = chart.Line()[0];
            // Values are in tenths, so threshold -300 is -30 dB and ratio 40 is 4. The slope from
            // the threshold to the curve's first point must be about 4.
            Assert.InRange((-30 - chart.GetGainByVerticalPoint(end.Y)) / (-30 - chart.GetFreqByHorizontalPoint(end.X)), 3.6f, 4.4f);

            // Dragging to input -40, output -50 gives a slope of (-30+50)/(-30+40) = 20/10 = 2,
            // which is ratio 20 in tenths, checked as 18..22.
            chart.DragLowerHandle(chart.GetPointByFreqGain(-40, -50));
            Assert.InRange(expander.ERatio.Value, 18, 22);
        }

        [Fact]
        public void IpTextBoxAcceptsAnAddressAndRefusesABadOctet()
        {
            var ip = new IpTextBox();
            // Trailing NULs are dropped; an octet of 256 is rejected and leaves the previous
            // address in place.
            ip.text = "127.0.0.1\0\0\0\0\0\0";
            Assert.Equal("127.0.0.1", ip.text);
            ip.text = "127.0.0.256";
            Assert.Equal("127.0.0.1", ip.text);
            // Typing 300 straight into the fourth octet box is also refused.
            ip.Controls[3].Text = "300";
            Assert.Equal("127.0.0.1", ip.text);
        }

        [Fact]
        public void RadioButtonShowsItsCheckInTheDesignersColours()
        {
            var radio = new MyRadioButton { Size = new Size(40, 16), BaseColor = Color.White, CheckColor = Color.White, CheckRectColor = Color.Black, CheckRectColor1 = Color.Black };
            var looks = new List<Color>();
            foreach (var check in new[] { false, true })
                using (var shot = new Bitmap(40, 16))
                {
                    radio.Checked = check;
                    radio.DrawToBitmap(shot, new Rectangle(0, 0, 40, 16));
                    // Pixel (2,7) is sampled unchecked and then checked; the two colours must
                    // differ.
                    looks.Add(shot.GetPixel(2, 7));
                }
            Assert.NotEqual(looks[0].ToArgb(), looks[1].ToArgb());
        }

        [Fact]
        public void ComboBoxTreeDropsItsTreeDownInSightAndTakesADoubleClickedLeaf()
        {
            using (var form = new Form { ForeColor = Color.White })
            {
                var box = new OpenTree();
                form.Controls.Add(box);
                form.Show();
                var leaf = box.Nodes.Add("dsp-1").Nodes.Add("05");
                box.Open();
                // Open simulates a left mouse-down at (5,5). The dropped tree must sit at the top
                // of its host, and the box's back and fore colours must differ.
                Assert.Equal(0, leaf.TreeView.Top);
                Assert.NotEqual(box.BackColor, box.ForeColor);
                // OnNodeMouseDoubleClick is protected on TreeView, so it is invoked by reflection
                // to simulate a double-click on the leaf.
                typeof(TreeView).GetMethod("OnNodeMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(leaf.TreeView, new object[] { new TreeNodeMouseClickEventArgs(leaf, MouseButtons.Left, 2, 0, 0) });
                // The leaf's full path, joined by a backslash, becomes the box text, and the
                // tree's host is hidden afterwards.
                Assert.Equal("dsp-1\\05", box.Text);
                Assert.False(leaf.TreeView.Parent.Visible);
            }
        }

        private class OpenTree : ComboBoxTree
        {
            public void Open() => OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        }

        [Fact]
        public void KnobTakesArrowsAndTheWheelOnlyFromAnAdministrator()
        {
            using (var form = new Form())
            {
                var knob = new Knob { Value = new NotifyValue<int>(-1000, 1000, 0) };
                form.Controls.Add(knob);
                form.Show();
                knob.Focus();
                // Without IsAdmin, the Up key and the wheel leave the value at 0. With it set,
                // they raise the value. The static flag is reset in finally so other tests see it
                // off.
                knob.Turn();
                Assert.Equal(0, knob.CurrentValue);
                Win32.IsAdmin = true;
                try { knob.Turn(); }
                finally { Win32.IsAdmin = false; }
                Assert.True(knob.CurrentValue > 0);
            }
        }

        private class Knob : TurnKnob
        {
            public void Turn()
            {
                ProcessDialogKey(Keys.Up);
                // A wheel delta of 120 is one notch.
                OnMouseWheel(new HandledMouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
            }
        }

        [Fact]
        public void NumberBoxStoresTypedTextRoundedToItsDecimalsAndPutsBackWhatItCannotRead()
        {
            var gain = new NotifyValue<int>(-7200, 1200, 0);
            var box = new MyTextBox { DecimalOffset = 2, Value = gain };
            // DecimalOffset 2 scales the typed text by 100: "-9.98" becomes -998.
            Commit(box, "-9.98");
            Assert.Equal(-998, gain.Value);
            var fresh = new MyTextBox { DecimalOffset = 2 };
            // A bare "-" cannot be read, so the box with no bound value shows "0.00" instead.
            Commit(fresh, "-");
            Assert.Equal("0.00", fresh.MyText);
        }

        private static void Commit(MyTextBox box, string text)
        {
            // The private _uText box is read by reflection. IsTrigger is set before Text, the
            // order this helper uses to stand for a user committing typed text.
            var typed = (UTextBox)typeof(MyTextBox).GetField("_uText", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            typed.IsTrigger = true;
            typed.Text = text;
        }
    }
}
