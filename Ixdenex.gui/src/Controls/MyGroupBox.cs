using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.Controls
{
    /// <summary>
    /// GroupBox framed in BorderColor with an InnerborderColor line inside it, the caption
    /// breaking the top edge.
    /// </summary>
    public class MyGroupBox : GroupBox
    {
        public Color BorderColor { get; set; } = Color.Gray;

        public Color InnerborderColor { get; set; } = Color.LightGray;

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            // A partly transparent BackColor is replaced by the parent's, because Clear paints a
            // solid colour and cannot blend with what lies beneath.
            var back = BackColor.A == 255 || Parent == null ? BackColor : Parent.BackColor;
            g.Clear(back);
            var size = TextRenderer.MeasureText(Text, Font);
            // The frame's top edge runs through the middle of the caption's height, so the caption
            // box below covers it.
            int top = size.Height / 2;
            using (var pen = new Pen(BorderColor)) g.DrawRectangle(pen, 0, top, Width - 1, Height - top - 1);
            using (var pen = new Pen(InnerborderColor)) g.DrawRectangle(pen, 1, top + 1, Width - 3, Height - top - 3);
            if (string.IsNullOrEmpty(Text)) return;
            // The caption starts 8 pixels in, and filling it with the back colour erases the frame
            // lines under the text.
            var caption = new Rectangle(8, 0, size.Width, size.Height);
            using (var brush = new SolidBrush(back)) g.FillRectangle(brush, caption);
            TextRenderer.DrawText(g, Text, Font, caption, ForeColor);
        }
    }
}
