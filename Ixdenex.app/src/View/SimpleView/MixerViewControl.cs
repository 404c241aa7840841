using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.gui.Lib;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The full-window routing matrix of a Dante 16x16 device (one 16 x 16 page of MatrixMixerViewData:
    /// outputs down, inputs across, a green cell is routed). A click on a cell toggles that route, for an
    /// administrator while the controls are not locked.
    /// </summary>
    public class MixerViewControl : BaseView
    {
        /// <summary>
        /// Cells are 34 px apart; the grid starts at x 110, y 40, with output names left of it and
        /// input names in the row above.
        /// </summary>
        private const int Cell = 34, Left0 = 110, Top0 = 40;
        private MatrixMixerViewData _data;

        public MixerViewControl() : base(EViewType.MatrixMixer, false)
        {
            Title = "Dante 16x16";
            MouseDown += Matrix_MouseDown;
        }

        public override IViewData ViewData
        {
            get { return _data; }
            set
            {
                Watch(false);
                _data = value as MatrixMixerViewData;
                Watch(true);
                Invalidate();
            }
        }

        /// <summary>
        /// With no data this is empty, so painting and hit tests do nothing.
        /// </summary>
        private NotifyValue<bool>[][] Rows => _data?.MixerValues ?? new NotifyValue<bool>[0][];

        private void Watch(bool on)
        {
            foreach (var v in Rows.Where(r => r != null).SelectMany(r => r).Where(v => v != null))
                if (on) v.PropertyChanged += Value_Changed; else v.PropertyChanged -= Value_Changed;
        }

        private void Value_Changed(object sender, PropertyChangedEventArgs e)
        {
            // BeginInvoke queues the repaint on the UI thread, whatever thread raised the change;
            // it throws without a handle, hence the check.
            if (IsHandleCreated) BeginInvoke(new Action(Invalidate));
        }

        /// <summary>The route under a point (MixerValues[output][input]), or null.</summary>
        private NotifyValue<bool> RouteAt(Point p)
        {
            // Example: (180, 110) gives o = 70/34 = 2, i = 70/34 = 2, so MixerValues[2][2].
            // Division truncates toward zero, so x 100 would give 0; the Left0 and Top0 checks
            // reject that. The 2 px gap counts as part of the cell.
            int o = (p.Y - Top0) / Cell, i = (p.X - Left0) / Cell;
            if (p.X < Left0 || p.Y < Top0 || o >= Rows.Length || Rows[o] == null || i >= 16) return null;
            return Rows[o][i];
        }

        private void Matrix_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a left click by an administrator, with the controls not locked, changes a
            // route.
            if (Win32.LockControl || !Win32.IsAdmin || e.Button != MouseButtons.Left) return;
            var route = RouteAt(e.Location);
            if (route != null) route.Value = !route.Value;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            for (int o = 0; o < Rows.Length; o++)
            {
                if (Rows[o] == null) continue;
                TextRenderer.DrawText(g, _data.OutputChanName?[o]?.Value, Font, new Rectangle(4, Top0 + o * Cell, Left0 - 8, Cell), ForeColor, TextFormatFlags.VerticalCenter);
                for (int i = 0; i < 16 && i < Rows[o].Length; i++)
                {
                    if (Rows[o][i] == null) continue;
                    var rect = new Rectangle(Left0 + i * Cell, Top0 + o * Cell, Cell - 2, Cell - 2);
                    g.FillRectangle(Rows[o][i].Value ? Brushes.MediumSeaGreen : Brushes.White, rect);
                    // The input names are drawn once, along with the first drawn row.
                    if (o == 0)
                        TextRenderer.DrawText(g, _data.InputChanName?[i]?.Value, Font, new Rectangle(rect.X, Top0 - Cell, Cell, Cell), ForeColor, TextFormatFlags.Bottom | TextFormatFlags.HorizontalCenter | TextFormatFlags.WordBreak);
                }
            }
        }
    }
}
