using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Lib;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Fader bound to a gain value. The value runs from MinValue (bottom, or left when horizontal)
    /// to MaxValue; with DividedPoints every segment between two points gets an equal share of
    /// the track. Dragging the button, clicking the track (unless IsOnButtonLocation), the wheel
    /// and the arrow keys move the value, which is written to the bound Value. Input is dropped
    /// while the controls are locked or the user is not an administrator, unless IgnoreLock is
    /// set. With IsShowGroupPoint a marker shows CurrentValidValue (the gain after DCA/group).
    /// </summary>
    public class LevelTrackBar : UserControlBase
    {
        private int _currentValue;
        private int _currentValidValue;
        private int _maxValue = 12;
        private int _minValue = -72;
        private int[] _dividedPoints;
        private Image _buttonImage;
        private bool _isShowGroupPoint;
        private int _dragOffset = -1;

        public LevelTrackBar()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            Size = new Size(20, 160);
        }

        /// <summary>
        /// The groove: only its width is used, centred in the bar area.
        /// </summary>
        public Rectangle BackImage { get; set; } = new Rectangle(0, 0, 4, 0);

        public Image ButtonImage
        {
            get { return _buttonImage; }
            set { _buttonImage = value; Invalidate(); }
        }

        public int CustStepValue { get; set; } = 1;

        public bool IsCustStep { get; set; }

        public bool IgnoreLock { get; set; }

        /// <summary>Draw the button as a plain rectangle, without ButtonImage.</summary>
        public bool IsButtonRec { get; set; }

        /// <summary>Only a press on the button moves it; a click on the track does nothing.</summary>
        public bool IsOnButtonLocation { get; set; }

        public bool IsShowGroupPoint
        {
            get { return _isShowGroupPoint; }
            set { _isShowGroupPoint = value; Invalidate(); }
        }

        public MarkAlign MarkAlign { get; set; }

        public int MarkWidth { get; set; }

        public Orientation Orientation { get; set; } = Orientation.Vertical;

        public int ValueDecimalOffset { get; set; }

        /// <summary>
        /// As MyTextBox.ShowInvert: shows the bound value's negative magnitude and writes the magnitude
        /// (a 0..51 box on a -51..0 fader); the fader keeps its own range.
        /// </summary>
        public bool ShowInvert { get; set; }

        public int MaxValue
        {
            get { return _maxValue; }
            set { _maxValue = value; Invalidate(); }
        }

        public int MinValue
        {
            get { return _minValue; }
            set { _minValue = value; Invalidate(); }
        }

        /// <summary>
        /// Ascending scale points; the first and last become MinValue and MaxValue.
        /// </summary>
        public int[] DividedPoints
        {
            get { return _dividedPoints; }
            set
            {
                _dividedPoints = value;
                if (value != null && value.Length >= 2)
                {
                    _minValue = value[0];
                    _maxValue = value[value.Length - 1];
                }
                Invalidate();
            }
        }

        public int CurrentValidValue
        {
            get { return _currentValidValue; }
            set { _currentValidValue = value; Invalidate(); }
        }

        /// <summary>
        /// Clamped to MinValue..MaxValue; a change is written to the bound Value.
        /// </summary>
        public int CurrentValue
        {
            get { return _currentValue; }
            set
            {
                value = Math.Max(_minValue, Math.Min(_maxValue, value));
                if (_currentValue == value) return;
                _currentValue = value;
                Invalidate();
                if (Value != null && IsSyncToValue) SetValue(ShowInvert ? Math.Abs(value) : value);
            }
        }

        /// <summary>
        /// A bound box with a range (Max above Min) gives the fader its range.
        /// </summary>
        public override INotifyValue Value
        {
            get { return base.Value; }
            set
            {
                if (value != null && !ShowInvert && Convert.ToInt32(value.Max) > Convert.ToInt32(value.Min))
                {
                    _maxValue = Convert.ToInt32(value.Max);
                    _minValue = Convert.ToInt32(value.Min);
                }
                base.Value = value;
            }
        }

        protected override void Value_Changed(object sender, PropertyChangedEventArgs e)
        {
            int value = Convert.ToInt32(Value.Value);
            _currentValue = Math.Max(_minValue, Math.Min(_maxValue, ShowInvert ? -Math.Abs(value) : value));
            Invalidate();
        }

        private bool Locked => !IgnoreLock && (Win32.LockControl || !Win32.IsAdmin);

        private bool Vertical => Orientation == Orientation.Vertical;

        private int[] Scale => _dividedPoints != null && _dividedPoints.Length >= 2 ? _dividedPoints : new[] { _minValue, _maxValue };

        /// <summary>Button thickness along the track.</summary>
        private int ButtonLength => Math.Max(8, _buttonImage == null ? 0 : Vertical ? _buttonImage.Height : _buttonImage.Width);

        private int Travel => Math.Max(1, (Vertical ? Height : Width) - ButtonLength);

        private double Fraction(int value) => ScaleFraction(value, Array.ConvertAll(Scale, p => (double)p));

        /// <summary>
        /// Offset of the button from the top (vertical: MaxValue at 0) or from the left
        /// (horizontal: MinValue at 0).
        /// </summary>
        public int ValueToPosition(int value)
        {
            double f = Fraction(Math.Max(_minValue, Math.Min(_maxValue, value)));
            return (int)Math.Round(Travel * (Vertical ? 1 - f : f));
        }

        /// <summary>
        /// The value at a button offset; offsets beyond the track give MinValue or MaxValue.
        /// </summary>
        public int PositionToValue(int position)
        {
            int[] p = Scale;
            double f = Math.Max(0, Math.Min(1, (double)position / Travel));
            if (Vertical) f = 1 - f;
            f *= p.Length - 1;
            int i = Math.Min((int)f, p.Length - 2);
            int value = (int)Math.Round(p[i] + (f - i) * (p[i + 1] - p[i]));
            return Math.Max(_minValue, Math.Min(_maxValue, value));
        }

        /// <summary>The bar (groove and button) without the mark area.</summary>
        private Rectangle BarRect
        {
            get
            {
                var rect = ClientRectangle;
                if (MarkWidth <= 0 || (Vertical ? Width : Height) <= MarkWidth) return rect;
                if (Vertical && MarkAlign == MarkAlign.Left) { rect.X += MarkWidth; rect.Width -= MarkWidth; }
                else if (Vertical && MarkAlign == MarkAlign.Right) rect.Width -= MarkWidth;
                else if (!Vertical && MarkAlign == MarkAlign.Top) { rect.Y += MarkWidth; rect.Height -= MarkWidth; }
                else if (!Vertical && MarkAlign == MarkAlign.Bottom) rect.Height -= MarkWidth;
                return rect;
            }
        }

        private Rectangle ButtonRect(int value)
        {
            var bar = BarRect;
            int pos = ValueToPosition(value);
            return Vertical ? new Rectangle(bar.X, pos, bar.Width, ButtonLength) : new Rectangle(pos, bar.Y, ButtonLength, bar.Height);
        }

        protected override void OnDraw(PaintEventArgs e)
        {
            var g = e.Graphics;
            var bar = BarRect;
            int groove = Math.Max(2, BackImage.Width);
            var grooveRect = Vertical
                ? new Rectangle(bar.X + (bar.Width - groove) / 2, ButtonLength / 2, groove, Travel)
                : new Rectangle(ButtonLength / 2, bar.Y + (bar.Height - groove) / 2, Travel, groove);
            g.FillRectangle(Brushes.Black, grooveRect);
            using (var pen = new Pen(ForeColor))
            {
                foreach (int point in Scale)
                {
                    int at = ValueToPosition(point) + ButtonLength / 2;
                    // Ticks run over the outer half of the mark area, next to the bar.
                    int from = MarkAlign == MarkAlign.Left || MarkAlign == MarkAlign.Top ? MarkWidth / 2 : (Vertical ? bar.Right : bar.Bottom) + 2;
                    int to = from + MarkWidth / 2 - 2;
                    if (Vertical && bar.Width < Width) g.DrawLine(pen, from, at, to, at);
                    else if (!Vertical && bar.Height < Height) g.DrawLine(pen, at, from, at, to);
                }
                if (_isShowGroupPoint)
                {
                    int at = ValueToPosition(_currentValidValue) + ButtonLength / 2;
                    using (var brush = new SolidBrush(Color.OrangeRed))
                        g.FillPolygon(brush, Vertical
                            ? new[] { new Point(bar.X, at - 4), new Point(bar.X + 5, at), new Point(bar.X, at + 4) }
                            : new[] { new Point(at - 4, bar.Y), new Point(at, bar.Y + 5), new Point(at + 4, bar.Y) });
                }
                var button = ButtonRect(_currentValue);
                g.FillRectangle(Enabled ? Brushes.Gray : Brushes.DimGray, button);
                g.DrawRectangle(pen, button.X, button.Y, button.Width - 1, button.Height - 1);
                if (_buttonImage != null && !IsButtonRec) g.DrawImage(_buttonImage, button);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            if (Locked || e.Button != MouseButtons.Left) return;
            int at = Vertical ? e.Y : e.X;
            var button = ButtonRect(_currentValue);
            if (button.Contains(e.Location))
                _dragOffset = at - (Vertical ? button.Y : button.X);
            else if (!IsOnButtonLocation)
            {
                _dragOffset = ButtonLength / 2;
                CurrentValue = PositionToValue(at - _dragOffset);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_dragOffset < 0 || e.Button != MouseButtons.Left || Locked) return;
            CurrentValue = PositionToValue((Vertical ? e.Y : e.X) - _dragOffset);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _dragOffset = -1;
        }

        private int Step => IsCustStep ? CustStepValue : StepValueByOffset.GetPreStepByOffset(ValueDecimalOffset);

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (e is HandledMouseEventArgs handled) handled.Handled = true;
            if (!Locked && Focused) CurrentValue += e.Delta > 0 ? Step : -Step;
            base.OnMouseWheel(e);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Up || keyData == Keys.Right || keyData == Keys.Down || keyData == Keys.Left)
            {
                if (!Locked) CurrentValue += keyData == Keys.Up || keyData == Keys.Right ? Step : -Step;
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
    }
}
