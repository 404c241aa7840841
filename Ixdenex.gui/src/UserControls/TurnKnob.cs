/*
 * Draws a knob image turned through a 270-degree arc according to an integer value kept within
 * MinValue and MaxValue. Dragging, the arrow keys and the mouse wheel change CurrentValue. Every
 * change that sticks rotates a fresh copy of the knob image, pushes the value to the bound Value
 * when IsSyncToValue is set, and raises ValueChanged. Either Value or InitTurnKnob supplies the
 * range. Optional breakpoints give each segment between them an equal share of the arc and its own
 * drag step. The rotated and unrotated images are cached and replaced as the value changes.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using Ixdenex.gui.Lib;
using System.Windows.Forms;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Properties;

#endregion

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    ///     控制楼宇自控、区域自控中的旋钮控件
    /// </summary>
    public class TurnKnob : UserControlBase
    {
        public int CustomVaule = 1;//于cycleadjust中设置
        public bool IsCustom = true;//curve value知道获取当前值为true


        /// <summary>
        /// When true, the arrow keys step by MyStepValue instead of the offset-based steps; the
        /// mouse wheel does not look at this flag.
        /// </summary>
        public bool IsCustChangeValue { get; set; } = false;//楼宇自控高级设定中，用户自己设置步长等

        public int MyStepValue { get; set; } = 1;
        
        private int _decimalOffset;
        /// <summary>
        /// Ascending breakpoints copied in InitTurnKnob; null selects the plain linear mapping of
        /// MinValue to MaxValue in ChangeLocation.
        /// </summary>
        private int[] _dividedPoint;
        private bool _isStepChangeValue;
        /// <summary>
        /// _lastTime drops drag moves that come less than 5 ms apart, and _lastTime1 limits the
        /// extra ValueChanged raises to one per 30 ms; both hold TickCount masked to a non-negative
        /// number.
        /// </summary>
        private int _lastTime;
        private int _lastTime1;
        private int _lastX;
        private int _lastY;
        /// <summary>
        /// The starting value equals the starting MinValue, so the constructor's ChangeLocation
        /// draws the knob at rotation 360 until a real range arrives.
        /// </summary>
        private int _mValue = -200;
        public int MaxValue = -100;
        public int MinValue = -200;
        private Image _realTurnKnobImage;
        /// <summary>
        /// Number of steps across the range, used to derive StepValue from MaxValue minus MinValue.
        /// </summary>
        private int _stepCount = 60;
        private int _stepValue = 10;
        private Image _turnKnobImage = Resources.Knob_Big;
        public Image TurnKnobBackGroundImage { get; set; } = Resources.Knob_Big_BG;
        /// <summary>
        /// Unrotated elliptical copy of TurnKnobImage; _realTurnKnobImage holds the rotated copy
        /// that OnDraw paints.
        /// </summary>
        private Image _turnTransKnobImage;
        private readonly Image _unEnableKnobImage = Resources.Knob_big_unable;

        public TurnKnob()
        {
            InitializeComponent();

            ChangeLocation();
        }

        public bool IsStepChangeVale
        {
            get { return _isStepChangeValue; }
            set { _isStepChangeValue = value; }
        }

        public int StepValue
        {
            get { return _stepValue; }
            set { _stepValue = value; }
        }

        public int DecimalOffset
        {
            get => _decimalOffset;
            set
            {
                if (value >= 0)
                    _decimalOffset = value;
            }
        }

        public int StepCount
        {
            get { return _stepCount; }
            set
            {
                if (_stepCount != value)
                    _stepCount = value;
            }
        }

        public Image TurnKnobImage
        {
            get => _turnKnobImage;
            set
            {
                _turnKnobImage = value;
                // Both cached images are rebuilt from the new picture, and the knob shows
                // unrotated until the next ChangeLocation.
                _turnTransKnobImage.Dispose();

                _turnTransKnobImage = DrawHelper.GetEllipseImage((Bitmap) TurnKnobImage);
                _realTurnKnobImage.Dispose();
                _realTurnKnobImage = _turnTransKnobImage;
            }
        }
        //旋转节点初始化函数
        public void InitTurnKnob(int[] tDividedPoint)
        {
            // At least three points are needed, otherwise nothing changes. Example: {0, 50, 120}
            // with StepCount 60 sets range 0 to 120 and StepValue 2. Neither CurrentValue nor the
            // drawing is updated here.
            if (tDividedPoint != null && tDividedPoint.Length > 2)
            {
                MaxValue = tDividedPoint[tDividedPoint.Length - 1];
                MinValue = tDividedPoint[0];
                StepValue = (MaxValue - MinValue) / StepCount;
                _dividedPoint = new int[tDividedPoint.Length];
                for (var i = 0; i < tDividedPoint.Length; i++) _dividedPoint[i] = tDividedPoint[i];
            }
        }

        public void InitTurnKnob(int[] tDividedPoint, int tStepValue, bool tisStepChangeValue)
        {
            // The step and step mode are applied even when the points are ignored, and StepValue
            // is not derived from the range.
            StepValue = tStepValue;
            _isStepChangeValue = tisStepChangeValue;
            if (tDividedPoint != null&& tDividedPoint.Length > 2)
            {
                MaxValue = tDividedPoint[tDividedPoint.Length - 1];
                MinValue = tDividedPoint[0];
                _dividedPoint = new int[tDividedPoint.Length];
                for (var i = 0; i < tDividedPoint.Length; i++) _dividedPoint[i] = tDividedPoint[i];
            }
        }

        public void ChangeLocation()
        {
            int varRotationValue;
            // Example with points {0, 10, 100} and value 55: segment 1 is found, giving 135 +
            // 12150 / 180 = 135 + 67 = 202 in integer arithmetic, so the rotation is 360 - 202 =
            // 158. Without points, a range of 0 to 100 and value 50 give 360 - 135 = 225.
            if (_dividedPoint != null)
            {
                var varindex = 0;
                // The search stops at the first segment whose upper point is at least the value,
                // and values above the last point fall into the last segment.
                for (; varindex < _dividedPoint.Length - 1; varindex++)
                    if (_mValue <= _dividedPoint[varindex + 1])
                        break;

                // Every term is integer arithmetic and is truncated before it reaches the float.
                float floatrotationvalue = varindex * 270 / (_dividedPoint.Length - 1) +
                                           270 * (_mValue - _dividedPoint[varindex]) /
                                           ((_dividedPoint.Length - 1) * (_dividedPoint[varindex + 1] - _dividedPoint[varindex]));
                varRotationValue =
                    360 -
                    (int) floatrotationvalue;
            }
            else
            {
                //360 ~90
                varRotationValue = 360 - (CurrentValue - MinValue) * 270 / (MaxValue - MinValue);
            }


            // The unrotated image is built on first use, from TurnKnobImage.
            if (_turnTransKnobImage == null)
            {
                _turnTransKnobImage = DrawHelper.GetEllipseImage((Bitmap) TurnKnobImage);
                _realTurnKnobImage = _turnTransKnobImage;
            }

            var varOldImage = _realTurnKnobImage;
            _realTurnKnobImage = DrawHelper.RotateImage(_turnTransKnobImage, varRotationValue);
            // The previous rotated copy is disposed unless it is the unrotated base or the image
            // just produced.
            if (varOldImage != null && varOldImage != _turnTransKnobImage && varOldImage != _realTurnKnobImage)
                varOldImage.Dispose();
            Invalidate();
        }

        private void TurnKnob_MouseDown(object sender, MouseEventArgs e)
        {
            // Focus is taken even while locked, so that later wheel and arrow input reaches this
            // control.
            Focus();

            if (Win32.LockControl || !Win32.IsAdmin) return;

            _lastX = e.X;
            _lastY = e.Y;
        }

        private void TurnKnob_MouseMove(object sender, MouseEventArgs e)
        {
            if (Win32.LockControl || !Win32.IsAdmin) return;

            if (e.Button == MouseButtons.Left)
            {
                // Masking keeps the difference correct across wrap: a last time of 2147483640 and
                // a current time of 5 give 13 ms.
                if ((((Environment.TickCount & int.MaxValue) - _lastTime) & int.MaxValue) < 5)
                    return;
                var varHor = e.X - _lastX;
                var varVer = e.Y - _lastY;

                var varIsHorChange = Math.Abs(varHor) > Math.Abs(varVer);
                // Movement along the larger axis decides the direction, and right or up increases
                // the value.
                var varIsIncreased = varIsHorChange && varHor > 0 || !varIsHorChange && varVer < 0;
                if (_dividedPoint != null && _dividedPoint.Length >= 2)
                {
                    var varMax = _dividedPoint[_dividedPoint.Length - 1];
                    var varMin = _dividedPoint[0];

                    // Each segment's step is its width divided by StepCount / point count. With
                    // {0, 10, 100} and StepCount 60 a value of 55 gives 90 / 20 = 4. At a shared
                    // boundary the later segment wins, and StepValue stays overwritten afterwards.
                    for (var i = 0; i < _dividedPoint.Length - 1; i++)
                    {
                        varMin = _dividedPoint[i];
                        varMax = _dividedPoint[i + 1];
                        if (CurrentValue >= varMin && CurrentValue <= varMax)
                            StepValue = (varMax - varMin) / (StepCount / _dividedPoint.Length);
                    }
                }

                if (varIsIncreased)
                    CurrentValue = _mValue + StepValue;
                else
                    CurrentValue = _mValue - StepValue;

                // The CurrentValue setter has already raised ValueChanged; this raises it once
                // more, at most every 30 ms.
                if (ValueChanged != null && (((Environment.TickCount & int.MaxValue) - _lastTime1) & int.MaxValue) > 30)
                {
                    ValueChanged(this, EventArgs.Empty);
                    _lastTime1 = Environment.TickCount & int.MaxValue;
                }

                // Updating the reference point makes each move's direction relative to the
                // previous processed event.
                _lastX = e.X;
                _lastY = e.Y;
                _lastTime = Environment.TickCount & int.MaxValue;
            }
        }

        private void TurnKnob_MouseUp(object sender, MouseEventArgs e)
        {
            if (Cursor != Cursors.Default) Cursor = Cursors.Default;
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Returning true consumes the key, so while locked, or for a user who is not an
            // administrator, the arrows neither move the knob nor move focus.
            if (Win32.LockControl || !Win32.IsAdmin) return true;//锁定时，不处理press键盘

            if (keyData == Keys.Up || keyData == Keys.Down || keyData == Keys.Left || keyData == Keys.Right)
            {
                // Up and Down use the offset-based pre step, while Right and Left use the post
                // step. Each sum goes through the CurrentValue setter, which clamps it to the
                // range.
                if (keyData == Keys.Up)
                        CurrentValue = CurrentValue + (IsCustChangeValue?MyStepValue :StepValueByOffset.GetPreStepByOffset( DecimalOffset));
                    else if (keyData == Keys.Down)
                        CurrentValue = CurrentValue - (IsCustChangeValue ? MyStepValue : StepValueByOffset.GetPreStepByOffset(DecimalOffset));
                    else if (keyData == Keys.Right)
                        CurrentValue = CurrentValue + (IsCustChangeValue ? MyStepValue : StepValueByOffset.GetPostStepByOffset(DecimalOffset));
                    else
                        CurrentValue = CurrentValue - (IsCustChangeValue ? MyStepValue : StepValueByOffset.GetPostStepByOffset(DecimalOffset));
                if (ValueChanged != null && (((Environment.TickCount & int.MaxValue) - _lastTime1) & int.MaxValue) > 30)
                {
                    ValueChanged(this, EventArgs.Empty);
                    _lastTime1 = Environment.TickCount & int.MaxValue;
                }
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            // The image is re-rotated before the base call so that the repaint matches the new
            // enabled state.
            ChangeLocation();
            base.OnEnabledChanged(e);
        }

        protected override void OnDraw(PaintEventArgs e)
        {
            var varRect = ClientRectangle;

            // When IsExternalPaint is set, the drawing is shifted to the clip rectangle's
            // location.
            if (IsExternalPaint) varRect.Offset(e.ClipRectangle.Location);

            // A disabled knob draws a greyed version of the rotated image, then the disabled
            // overlay on top.
            var varBitmap = Enabled ? (Bitmap) _realTurnKnobImage : DrawHelper.GetUnEnableImage((Bitmap) _realTurnKnobImage);

            // The background is drawn with a source rectangle the size of the rotated knob image,
            // under the knob itself.
            if (TurnKnobBackGroundImage != null)
                e.Graphics.DrawImage(TurnKnobBackGroundImage, varRect, new Rectangle(new Point(), _realTurnKnobImage.Size),
                    GraphicsUnit.Pixel);
            e.Graphics.DrawImage(varBitmap, varRect, new Rectangle(new Point(), varBitmap.Size), GraphicsUnit.Pixel);
            if (!Enabled)
                e.Graphics.DrawImage((Bitmap) _unEnableKnobImage, varRect, new Rectangle(new Point(), varBitmap.Size),
                    GraphicsUnit.Pixel);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // When locked, or for a user who is not an administrator, this returns before marking
            // the event handled, leaving it to default processing. Otherwise the event is marked
            // handled even without focus, and the value moves only while focused.
            if (Win32.LockControl || !Win32.IsAdmin) return;//锁定情况下，滚轮无效

            var varhandle = e as HandledMouseEventArgs;
            if (varhandle != null)
                varhandle.Handled = true;
            if (Focused)
            {
                // The wheel steps by StepValue in step mode and otherwise by the offset-based pre
                // step; base handling runs only while focused.
                if (e.Delta > 0)
                    CurrentValue = CurrentValue + (_isStepChangeValue ? StepValue : StepValueByOffset.GetPreStepByOffset(DecimalOffset));
                else
                    CurrentValue = CurrentValue - (_isStepChangeValue ? StepValue : StepValueByOffset.GetPreStepByOffset(DecimalOffset));
                base.OnMouseWheel(e);
            }
        }

        public event EventHandler ValueChanged;

        public override INotifyValue Value
        {
            get { return base.Value; }
            set
            {
                // A null Value keeps the previous range. Example: Min 0 and Max 600 with StepCount
                // 60 give StepValue 10 unless step mode is on.
                if (value != null)
                {
                    MaxValue = Convert.ToInt32(value.Max);
                    MinValue = Convert.ToInt32(value.Min);
                    if (!_isStepChangeValue)
                        StepValue = (MaxValue - MinValue) / StepCount;
                }

                base.Value = value;
            }
        }

        public int CurrentValue
        {
            get { return _mValue; }
            set
            {
                // Out-of-range input is clamped first: with range -200 to -100, setting -50 stores
                // -100, and an equal result changes nothing and raises nothing.
                value = Math.Max(MinValue, Math.Min(MaxValue, value));
                if (_mValue != value)
                {
                    _mValue = value;
                    CurrentValue_Changed();
                    if (ValueChanged != null)
                        ValueChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// A clamped value written to Value can in turn come back through Value_Changed, where the
        /// setter ignores it as unchanged.
        /// </summary>
        private void CurrentValue_Changed()
        {
            ChangeLocation();
            if (Value != null && IsSyncToValue) SetValue(CurrentValue);
        }

        protected override void Value_Changed(object sender, PropertyChangedEventArgs e)
        {
            // The value is read from this control's own Value, and the knob is redrawn even when
            // the clamped value did not change.
            CurrentValue = Convert.ToInt32(Value.Value);
            ChangeLocation();
        }

        #region Member Variables

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion Member Variables

        /// <summary>
        ///     清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.Name = "TurnKnob";
            this.Size = new Size(38, 38);
            this.MouseMove += TurnKnob_MouseMove;
            this.MouseDown += TurnKnob_MouseDown;
            this.MouseUp += TurnKnob_MouseUp;
            this.ResumeLayout(false);
        }

        #endregion 组件设计器生成的代码
    }
}
