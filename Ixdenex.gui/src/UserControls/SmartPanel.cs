using System;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.gui.Animations;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Panel that slides its first child (the strip container) sideways: GetScrollPosition is
    /// that child's Left (0 or negative), and SlideMoveDistance eases it to -x / -y in about
    /// 150 ms, then raises SlideEvent. ShowBorder draws a BorderWidth frame in ForeColor;
    /// IsGetMemoryPaint paints through a memory buffer.
    /// </summary>
    public class SmartPanel : Panel
    {
        private const int Steps = 10;
        private readonly Timer _timer = new Timer { Interval = 15 };
        private Point _from, _to;
        private int _step;

        public event Action SlideEvent;

        public SmartPanel()
        {
            _timer.Tick += Timer_Tick;
        }

        public float BorderWidth { get; set; } = 1f;

        public bool ShowBorder { get; set; }

        public bool IsGetMemoryPaint
        {
            get { return DoubleBuffered; }
            set { DoubleBuffered = value; }
        }

        public int GetScrollPosition()
        {
            return Controls.Count > 0 ? Controls[0].Left : 0;
        }

        public void SlideMoveDistance(int x, int y)
        {
            if (Controls.Count == 0) return;
            _from = Controls[0].Location;
            _to = new Point(-x, -y);
            _step = 0;
            _timer.Start();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            double p = AnimationEaseOut.CalculateProgress(Math.Min(1.0, ++_step / (double)Steps));
            if (Controls.Count > 0)
                Controls[0].Location = new Point(_from.X + (int)Math.Round((_to.X - _from.X) * p), _from.Y + (int)Math.Round((_to.Y - _from.Y) * p));
            if (_step < Steps) return;
            _timer.Stop();
            SlideEvent?.Invoke();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!ShowBorder || BorderWidth <= 0) return;
            using (var pen = new Pen(ForeColor, BorderWidth))
                e.Graphics.DrawRectangle(pen, BorderWidth / 2, BorderWidth / 2, Width - BorderWidth, Height - BorderWidth);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
