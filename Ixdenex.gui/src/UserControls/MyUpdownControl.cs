using System;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.gui.Lib;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// MyTextBox with up/down arrows at its right edge: a press on the upper or lower arrow steps
    /// the value by one shown unit (10^DecimalOffset), kept within the bound Value's Min..Max.
    /// </summary>
    public class MyUpdownControl : MyTextBox
    {
        private const int ArrowWidth = 10;

        public MyUpdownControl()
        {
            Controls[0].Width -= ArrowWidth;
        }

        private Rectangle ArrowRect => new Rectangle(Width - ArrowWidth, 0, ArrowWidth, Height);

        protected override void OnDraw(PaintEventArgs e)
        {
            var r = ArrowRect;
            int mid = r.X + r.Width / 2, half = r.Height / 2;
            using (var brush = new SolidBrush(ForeColor))
            {
                e.Graphics.FillPolygon(brush, new[] { new Point(mid - 3, half - 2), new Point(mid + 3, half - 2), new Point(mid, half - 6) });
                e.Graphics.FillPolygon(brush, new[] { new Point(mid - 3, half + 2), new Point(mid + 3, half + 2), new Point(mid, half + 6) });
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (Win32.LockControl || !Win32.IsAdmin || ReadOnly || !ArrowRect.Contains(e.Location)) return;
            int value = Convert.ToInt32(CurrentValue ?? 0) + (e.Y < Height / 2 ? 1 : -1) * GetMultiple(DecimalOffset);
            if (Value != null) value = Math.Max(Convert.ToInt32(Value.Min), Math.Min(Convert.ToInt32(Value.Max), value));
            CurrentValue = value;
        }
    }
}
