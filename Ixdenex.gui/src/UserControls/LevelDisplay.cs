using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.gui.Lib;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Vertical level meter following its bound meter Value (CurrentValue is the value in the
    /// same units as MinValue, MaxValue and DividedPoints). The bar fills from the bottom, or from
    /// the top for a gain-reduction meter (IsUpToDown); with DividedPoints every segment between
    /// two points gets an equal share of the height. Ticks mark the points on the MarkAlign side
    /// when the control is wider than MarkWidth.
    /// </summary>
    public class LevelDisplay : UserControlBase
    {
        private float _currentValue;
        private float[] _dividedPoints;

        public LevelDisplay()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            Size = new Size(17, 160);
        }

        public Image DownToUpImage { get; set; }

        public Image UpToDownImage { get; set; }

        public Image MeterBackImage { get; set; }

        /// <summary>Keep CurrentValue within MinValue..MaxValue.</summary>
        public bool IsLimitMeterValue { get; set; }

        public bool IsUpToDown { get; set; }

        public MarkAlign MarkAlign { get; set; }

        public int MarkWidth { get; set; }

        public float MaxValue { get; set; } = 36;

        public float MinValue { get; set; } = -72;

        public float MinMeterValue { get; set; }

        public int ValueDecimalOffset { get; set; }

        public float[] DividedPoints
        {
            get { return _dividedPoints; }
            set { _dividedPoints = value; Invalidate(); }
        }

        public float CurrentValue
        {
            get { return _currentValue; }
            set
            {
                if (IsLimitMeterValue) value = Math.Max(MinValue, Math.Min(MaxValue, value));
                // An unchanged value skips the repaint.
                if (_currentValue == value) return;
                _currentValue = value;
                Invalidate();
            }
        }

        protected override void Value_Changed(object sender, PropertyChangedEventArgs e)
        {
            CurrentValue = Convert.ToSingle(Value.Value);
        }

        /// <summary>
        /// Fewer than two DividedPoints fall back to the single segment MinValue..MaxValue.
        /// </summary>
        private float[] Scale => _dividedPoints != null && _dividedPoints.Length >= 2 ? _dividedPoints : new[] { MinValue, MaxValue };

        /// <summary>
        /// The value's position as a share of the bar height, measured from the bottom on the Scale
        /// points.
        /// </summary>
        private float Fraction(float value) => (float)ScaleFraction(value, Array.ConvertAll(Scale, p => (double)p));

        protected override void OnDraw(PaintEventArgs e)
        {
            var g = e.Graphics;
            var bar = ClientRectangle;
            // Marks need a positive MarkWidth, a control wider than it, and a Left or Right side;
            // otherwise the bar takes the whole width.
            bool marks = MarkWidth > 0 && Width > MarkWidth && (MarkAlign == MarkAlign.Left || MarkAlign == MarkAlign.Right);
            if (marks)
            {
                bar.Width -= MarkWidth;
                if (MarkAlign == MarkAlign.Left) bar.X += MarkWidth;
            }
            g.FillRectangle(Brushes.Black, bar);
            if (MeterBackImage != null) g.DrawImage(MeterBackImage, bar);

            float f = Fraction(_currentValue);
            // Height 160 and f = 0.25 give 40 pixels from the bottom, or 120 from the top when
            // IsUpToDown. A value at the top of the scale leaves an up-to-down meter empty.
            int filled = (int)Math.Round(bar.Height * (IsUpToDown ? 1 - f : f));
            var level = IsUpToDown ? new Rectangle(bar.X, bar.Y, bar.Width, filled) : new Rectangle(bar.X, bar.Bottom - filled, bar.Width, filled);
            if (filled > 0)
            {
                g.FillRectangle(IsUpToDown ? Brushes.Orange : Brushes.LimeGreen, level);
                Image image = IsUpToDown ? UpToDownImage : DownToUpImage;
                if (image != null)
                {
                    var state = g.Save();
                    // The image is scaled to the whole bar and clipped to the level, so it does
                    // not stretch as the level changes.
                    g.SetClip(level);
                    g.DrawImage(image, bar);
                    g.Restore(state);
                }
            }
            if (!marks) return;
            using (var pen = new Pen(ForeColor))
                foreach (float point in Scale)
                {
                    // Marks are always placed from the bottom, with the same fraction as the bar,
                    // whatever IsUpToDown is.
                    int y = bar.Bottom - (int)Math.Round(bar.Height * Fraction(point));
                    // Left marks lie in the right half of the margin and right marks start 2
                    // pixels past the bar. Both are MarkWidth / 2 - 2 long: MarkWidth 10 on the
                    // left draws from x 5 to 8.
                    int from = MarkAlign == MarkAlign.Left ? MarkWidth / 2 : bar.Right + 2;
                    g.DrawLine(pen, from, y, from + MarkWidth / 2 - 2, y);
                }
        }
    }
}
