using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Ixdenex.gui.Controls
{
    /// <summary>
    /// RadioButton drawn in its own colours: a circle of BaseColor ringed by CheckRectColor and
    /// InnerBorderColor; when checked, a circle of CheckRectColor1 with a CheckColor dot.
    /// </summary>
    public class MyRadioButton : RadioButton
    {
        public Color BaseColor { get; set; } = Color.White;

        public Color CheckColor { get; set; } = Color.Black;

        public Color CheckRectColor { get; set; } = Color.Gray;

        public Color CheckRectColor1 { get; set; } = Color.DodgerBlue;

        public Color InnerBorderColor { get; set; } = Color.LightGray;

        protected override void OnPaint(PaintEventArgs e)
        {
            // Only the background comes from the base class; the standard glyph and text are
            // replaced by the drawing below.
            base.OnPaintBackground(e);
            var g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // A 12-pixel circle centred vertically: for Height 21 its top is (21 - 13) / 2 = 4.
            var circle = new Rectangle(0, (Height - 13) / 2, 12, 12);
            using (var brush = new SolidBrush(Checked ? CheckRectColor1 : BaseColor)) g.FillEllipse(brush, circle);
            using (var pen = new Pen(Checked ? CheckRectColor1 : CheckRectColor)) g.DrawEllipse(pen, circle);
            using (var pen = new Pen(InnerBorderColor)) g.DrawEllipse(pen, circle.X + 1, circle.Y + 1, circle.Width - 2, circle.Height - 2);
            // The dot is inset 3 pixels on each side, giving a 6-pixel dot in the 12-pixel circle.
            if (Checked)
                using (var brush = new SolidBrush(CheckColor)) g.FillEllipse(brush, circle.X + 3, circle.Y + 3, circle.Width - 6, circle.Height - 6);
            // Text starts 4 pixels right of the circle (x = 16) and takes the rest of the width.
            var text = new Rectangle(circle.Right + 4, 0, Width - circle.Right - 4, Height);
            TextRenderer.DrawText(g, Text, Font, text, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }
}
