using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// TextBox that shows WaterText in grey while it is empty and unfocused, draws a BorderWidth
    /// frame, and with FocusHotTrack takes the Hot colours while focused and the Lost ones otherwise.
    /// </summary>
    public class CustTextBox : TextBox
    {
        private const int WmPaint = 0x000F;

        public string WaterText { get; set; } = "";

        public int BorderWidth { get; set; }

        public bool FocusHotTrack { get; set; }

        public Color HotBackColor { get; set; } = Color.White;

        public Color HotBorderColor { get; set; } = Color.DodgerBlue;

        public Color LostBackColor { get; set; } = Color.White;

        public Color LostBorderColor { get; set; } = Color.Gray;

        protected override void OnEnter(EventArgs e)
        {
            if (FocusHotTrack) BackColor = HotBackColor;
            base.OnEnter(e);
            // Invalidate repaints the box, so the hint and border follow the new focus state.
            Invalidate();
        }

        protected override void OnLeave(EventArgs e)
        {
            if (FocusHotTrack) BackColor = LostBackColor;
            base.OnLeave(e);
            Invalidate();
        }

        /// <summary>
        /// The native edit control paints itself outside OnPaint, so the hint and border are drawn
        /// after its WM_PAINT has run.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg != WmPaint) return;
            using (var g = CreateGraphics())
            {
                // The hint shows only while the box is empty and unfocused, so it never covers
                // typed text.
                if (TextLength == 0 && !Focused && !string.IsNullOrEmpty(WaterText))
                    TextRenderer.DrawText(g, WaterText, Font, ClientRectangle, Color.Gray, BackColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
                // The pen is centred on its line. Insetting by half the width keeps the whole
                // stroke inside the control: width 2 draws at (1,1) with size Width - 2.
                if (BorderWidth > 0)
                    using (var pen = new Pen(Focused ? HotBorderColor : LostBorderColor, BorderWidth))
                        g.DrawRectangle(pen, BorderWidth / 2f, BorderWidth / 2f, Width - BorderWidth, Height - BorderWidth);
            }
        }
    }
}
