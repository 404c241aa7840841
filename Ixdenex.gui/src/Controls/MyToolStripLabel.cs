using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.Controls
{
    /// <summary>
    /// Status-strip progress label: DisBackColor (or BackImage) as background, the share
    /// Value / (MaxValue - MinValue) filled with the ProBackColor to ProBackColor1 gradient (or
    /// ProcessImage), and MyText centred over it: in FdisColor over the empty bar, in ForeColor over a filled one.
    /// </summary>
    public class MyToolStripLabel : ToolStripLabel
    {
        private float _value;
        private string _myText = "";

        public Image BackImage { get; set; }

        public Image ProcessImage { get; set; }

        public Color DisBackColor { get; set; } = Color.Gray;

        public Color FdisColor { get; set; } = Color.White;

        public Color ProBackColor { get; set; } = Color.Green;

        public Color ProBackColor1 { get; set; } = Color.Green;

        public float MinValue { get; set; }

        public float MaxValue { get; set; } = 100;

        public float Value
        {
            get { return _value; }
            // Value is clamped when it is set; changing MinValue or MaxValue afterwards does not
            // re-clamp a stored value.
            set { _value = Math.Max(MinValue, Math.Min(MaxValue, value)); Invalidate(); }
        }

        public string MyText
        {
            get { return _myText; }
            set { _myText = value ?? ""; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            var rect = new Rectangle(Point.Empty, Size);
            using (var brush = new SolidBrush(DisBackColor)) g.FillRectangle(brush, rect);
            if (BackImage != null) g.DrawImage(BackImage, rect);
            float range = MaxValue - MinValue;
            // The filled width is the value's share of the range: Width 200, range 0..100 and
            // Value 25 give 50. A zero or negative range leaves the bar empty instead of dividing
            // by zero.
            int width = range > 0 ? (int)(rect.Width * (_value - MinValue) / range) : 0;
            if (width > 0)
            {
                var done = new Rectangle(0, 0, width, rect.Height);
                // The gradient spans the whole label, not just the filled part, so each colour
                // stays at the same x as the bar grows.
                using (var brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, ProBackColor, ProBackColor1, 0f))
                    g.FillRectangle(brush, done);
                if (ProcessImage != null)
                {
                    // ProcessImage is scaled to the whole label and clipped to the filled part;
                    // Save/Restore removes the clip before the text is drawn.
                    var state = g.Save();
                    g.SetClip(done);
                    g.DrawImage(ProcessImage, rect);
                    g.Restore(state);
                }
            }
            TextRenderer.DrawText(g, _myText, Font, rect, width > 0 ? ForeColor : FdisColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
