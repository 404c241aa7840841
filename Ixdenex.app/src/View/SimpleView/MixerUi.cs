using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.bas.NetData;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// Builds the plain controls of the routing and transport views (the AFC/ANS/AEC routing panels, play,
    /// record, telephone, Dante matrix), so that each view only places them.
    /// </summary>
    internal static class MixerUi
    {
        private static readonly Color PanelColor = Color.FromArgb(9, 23, 38), LineColor = Color.FromArgb(24, 66, 99);

        public static T Add<T>(Control parent, T control, int x, int y, int w, int h) where T : Control
        {
            control.SetBounds(x, y, w, h);
            parent.Controls.Add(control);
            return control;
        }

        public static UPanel Panel(Control parent, int x, int y, int w, int h)
        {
            return Add(parent, new UPanel { BackColor = PanelColor, PenWidth = 2F, PenTopColor = LineColor, PenBottomColor = LineColor, PenLeftColor = LineColor, PenRightColor = LineColor }, x, y, w, h);
        }

        public static Label Label(Control parent, int x, int y, int w = 90, string text = "")
        {
            return Add(parent, new Label { ForeColor = Color.White, BackColor = Color.Transparent, Text = text }, x, y, w, 18);
        }

        /// <summary>A two-state button drawn in colours (checked = yellow) with its text.</summary>
        public static CheckedButton Button(Control parent, string text, int x = 0, int y = 0, int w = 88, int h = 25)
        {
            return Add(parent, new CheckedButton { ShowPic = false, MyText = text, ForeColor = Color.Black }, x, y, w, h);
        }

        /// <summary>count routing buttons in parent; their places and art are set by the view's layout.</summary>
        public static List<CheckedButton> Buttons(Control parent, int count)
        {
            return Enumerable.Range(0, count).Select(i => Button(parent, (i + 1).ToString())).ToList();
        }

        /// <summary>A panel of count routing buttons under a label (its text comes with the view's language).</summary>
        public static UPanel Column(Control parent, int x, int h, int count, out Label label, out List<CheckedButton> buttons)
        {
            var panel = Panel(parent, x, 22, 110, h);
            label = Label(panel, 14, 0);
            buttons = Buttons(panel, count);
            return panel;
        }

        /// <summary>Shows the first count buttons, each bound to its box; the others are hidden.</summary>
        public static void Bind(List<CheckedButton> buttons, NotifyValue<bool>[] values, int count)
        {
            for (int i = 0; i < buttons.Count; i++)
            {
                buttons[i].Visible = i < count;
                if (i < count) buttons[i].Value = values[i];
            }
        }

        /// <summary>Hooks (on) or unhooks handler on every box given; missing (null) boxes are left out.</summary>
        public static void Hook(bool on, PropertyChangedEventHandler handler, params IEnumerable<INotifyPropertyChanged>[] boxes)
        {
            foreach (var box in boxes.SelectMany(b => b).Where(b => b != null))
                if (on) box.PropertyChanged += handler; else box.PropertyChanged -= handler;
        }

        public static ComboFormBox Combo(Control parent, int x, int y, int w, List<DorpDownPair<string, object>> items)
        {
            var box = Add(parent, new ComboFormBox(), x, y, w, 21);
            box.DataSource = items;
            return box;
        }

        /// <summary>Drop-down items whose values are their positions as short (the boxes they set are short).</summary>
        public static List<DorpDownPair<string, object>> Items(params string[] names)
        {
            return names.Select((n, i) => new DorpDownPair<string, object>(n, (short)i)).ToList();
        }

        public static MyTextBox Box(Control parent, int x, int y, int w, int decimals)
        {
            return Add(parent, new MyTextBox { DecimalOffset = decimals, IsFloat = decimals > 0, IsNegative = true, BackColor = Color.Black, ForeColor = Color.White }, x, y, w, 16);
        }

        /// <summary>Shows the panels marked shown, left to right below the title, and sizes the view to them.</summary>
        public static void LayOut(Control view, params (Control Panel, bool Shown)[] panels)
        {
            int x = 2;
            foreach (var p in panels)
            {
                p.Panel.Visible = p.Shown;
                if (!p.Shown) continue;
                p.Panel.Location = new Point(x, 22);
                x += p.Panel.Width + 5;
            }
            view.Size = new Size(x, 370);
        }

        public static LevelTrackBar Fader(Control parent, int x, int y, int h)
        {
            return Add(parent, new LevelTrackBar { ButtonImage = Properties.Resources.Track_VerticalBtn_Chan, ValueDecimalOffset = 2, BackColor = Color.Transparent }, x, y, 20, h);
        }
    }
}
