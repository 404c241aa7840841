using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.Controls
{
    /// <summary>
    /// CheckBox drawn in its own colours: a box of BaseColor framed by BorderColor and
    /// InnerBorderColor, filled with CheckRectColor and ticked in CheckColor when checked.
    /// </summary>
    public class MyCheckBox : CheckBox
    {
        public Color BaseColor { get; set; } = Color.White;

        public Color BorderColor { get; set; } = Color.Gray;

        public Color CheckColor { get; set; } = Color.Black;

        public Color CheckRectColor { get; set; } = Color.White;

        public Color InnerBorderColor { get; set; } = Color.LightGray;

        protected override void OnPaint(PaintEventArgs e)
        {
            // Only the background is painted; skipping base.OnPaint keeps the standard glyph from
            // showing.
            base.OnPaintBackground(e);
            var g = e.Graphics;
            // A 12 px box centred on the height: at Height 17 it starts at y 2.
            var box = new Rectangle(0, (Height - 13) / 2, 12, 12);
            using (var brush = new SolidBrush(Checked ? CheckRectColor : BaseColor)) g.FillRectangle(brush, box);
            using (var pen = new Pen(BorderColor)) g.DrawRectangle(pen, box);
            // The inner frame is inset 1 px on each side.
            using (var pen = new Pen(InnerBorderColor)) g.DrawRectangle(pen, box.X + 1, box.Y + 1, box.Width - 2, box.Height - 2);
            if (Checked)
                using (var pen = new Pen(CheckColor, 2))
                    g.DrawLines(pen, new[] { new Point(box.X + 3, box.Y + 6), new Point(box.X + 5, box.Y + 9), new Point(box.X + 9, box.Y + 3) });
            // The text starts 4 px right of the box, at x 16.
            var text = new Rectangle(box.Right + 4, 0, Width - box.Right - 4, Height);
            // Disabled text is drawn in GrayText, whatever ForeColor is.
            TextRenderer.DrawText(g, Text, Font, text, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }
}
