using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Panel with a frame of four separately coloured PenWidth edges (plus a light/dark inner
    /// line when IsDisplay3DBoder), an optional caption ShowText on TBackColor, an open sign
    /// (a small triangle at the top right), a selection frame when Selected, and UnEnabledColor as
    /// its back colour while disabled.
    /// </summary>
    public class UPanel : Panel
    {
        private bool _selected;

        public UPanel()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public bool IsDisplay3DBoder { get; set; }

        public bool IsOpenSign { get; set; }

        public bool Selected
        {
            get { return _selected; }
            set { _selected = value; Invalidate(); }
        }

        public Color PenTopColor { get; set; } = Color.Gray;

        public Color PenBottomColor { get; set; } = Color.Gray;

        public Color PenLeftColor { get; set; } = Color.Gray;

        public Color PenRightColor { get; set; } = Color.Gray;

        public float PenWidth { get; set; } = 2f;

        public string ShowText { get; set; } = "";

        public Color TBackColor { get; set; } = Color.Transparent;

        public Color UnEnabledColor { get; set; } = Color.DimGray;

        protected override void OnPaint(PaintEventArgs e)
        {
            // The base paints the back colour first; the disabled fill covers it.
            base.OnPaint(e);
            var g = e.Graphics;
            if (!Enabled)
                using (var brush = new SolidBrush(UnEnabledColor)) g.FillRectangle(brush, ClientRectangle);
            if (!string.IsNullOrEmpty(ShowText))
            {
                var size = TextRenderer.MeasureText(ShowText, Font);
                var rect = new Rectangle(4, 2, size.Width, size.Height);
                using (var brush = new SolidBrush(TBackColor)) g.FillRectangle(brush, rect);
                TextRenderer.DrawText(g, ShowText, Font, rect, ForeColor);
            }
            if (PenWidth > 0)
            {
                // Each pen is centred on its line, so each edge sits half a pen width inside the
                // border: PenWidth 2 puts the top line at y 1, covering 0..2.
                float h = PenWidth / 2, r = Width - h, b = Height - h;
                using (var pen = new Pen(PenTopColor, PenWidth)) g.DrawLine(pen, 0, h, Width, h);
                using (var pen = new Pen(PenBottomColor, PenWidth)) g.DrawLine(pen, 0, b, Width, b);
                using (var pen = new Pen(PenLeftColor, PenWidth)) g.DrawLine(pen, h, 0, h, Height);
                using (var pen = new Pen(PenRightColor, PenWidth)) g.DrawLine(pen, r, 0, r, Height);
            }
            if (IsDisplay3DBoder)
            {
                // The 3D lines sit just inside the edges, at the pen width truncated to an int:
                // 2.5 gives 2.
                int i = (int)PenWidth;
                g.DrawLine(Pens.WhiteSmoke, i, i, Width - i - 1, i);
                g.DrawLine(Pens.WhiteSmoke, i, i, i, Height - i - 1);
                // A light top and left with a black bottom and right give a raised look.
                g.DrawLine(Pens.Black, i, Height - i - 1, Width - i - 1, Height - i - 1);
                g.DrawLine(Pens.Black, Width - i - 1, i, Width - i - 1, Height - i - 1);
            }
            // The triangle is 8 pixels wide and 5 tall, 4 pixels in from the top-right corner.
            if (IsOpenSign)
                g.FillPolygon(Brushes.WhiteSmoke, new[] { new Point(Width - 12, 4), new Point(Width - 4, 4), new Point(Width - 8, 9) });
            // The selection frame is drawn last, over the edges, caption and open sign.
            if (_selected)
                using (var pen = new Pen(Color.Orange, 2)) g.DrawRectangle(pen, 1, 1, Width - 2, Height - 2);
        }
    }
}
