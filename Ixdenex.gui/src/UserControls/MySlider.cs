/*
 * Draws a horizontal slider: a 16-pixel thumb image moves along a two-color track in proportion to
 * Value within MinNum..MaxNum. Mouse click, drag and release turn the pointer X back into a whole
 * step, clamp it into range and assign Value. The Value setter repaints and raises ValueChanged
 * only when the number changes. A left press raises SliderMouseDown, and a button release raises
 * SliderMouseMove with the resulting value. All mouse handling is skipped while Win32.LockControl
 * is set. The range setters check against each other, so the order in which MinNum and MaxNum are
 * set matters.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Ixdenex.gui.Lib;
using Ixdenex.gui.Properties;

namespace Ixdenex.gui.UserControls
{
    [ToolboxBitmap(typeof(TrackBar))]
    public class MySlider : Control
    {
        #region 属性
        /// <summary>
        /// 滑块渐变起始色
        /// </summary>  
        [Description("滑块渐变起始色")]
        [Category("外观")]
        public Color FillThumbStartColor { get; set; } = Color.FromArgb(220, 65, 182, 254);

        /// <summary>
        /// 滑块渐变结束色
        /// </summary>  
        [Description("滑块渐变结束色")]
        [Category("外观")]
        public Color FillThumbEndColor { get; set; } = Color.FromArgb(200, 255, 255, 255);

        Color _bordBrush = Color.FromArgb(98, 98, 98);
        private Color _bordFileEndColor = Color.White;
        private Color _bordFillStartColor = Color.FromArgb(98, 98, 98);
        private Color _thumbBordBrush = Color.FromArgb(60, 136, 202);
        Color _tickBrush = Color.FromArgb(230, 236, 236);

        /// <summary>
        /// 最大值
        /// </summary>         
        [Description("最大值")]
        [Category("值")]
        public int MaxNum
        {
            get => _maxNum;
            set
            {   if (value < MinNum || value < 0)
                    throw new Exception("最大值必须大于0. 且大于最小值!");

                _maxNum = value;
                Refresh();
            }
        }

        /// <summary>
        /// 值
        /// </summary>
        [Description("值")]
        [Category("值")]
        public int Value
        {
            get => _value;
            set
            {
                // Accepts only values from MinNum to MaxNum that are also zero or more, and throws
                // otherwise instead of clamping, which is why the mouse handlers clamp before they
                // assign.
                if (!(value >= MinNum && value >= 0) || value > MaxNum)
                    throw new Exception("值必须是MinNum与MaxNum之间的值");

                // Skipping equal values means dragging within one step neither repaints nor raises
                // ValueChanged for every pixel.
                if (_value == value)
                    return;

                _value = value;
                // Refresh redraws at once, so ValueChanged handlers run with the control already
                // showing the new position.
                Refresh();

                OnValueChange();
            }
        }

        /// <summary>
        /// 最小值
        /// </summary>        
        [Description("最小值")]
        [Category("值")]
        public int MinNum
        {
            get => _minNum;
            set
            {
                // This compares against MaxNum, which the constructor sets to 2, so MinNum can be
                // raised above 2 only after MaxNum has been raised.
                if (value < 0 || value > MaxNum)
                    throw new Exception("最大值必须大于0. 且小于最大值!");

                _minNum = value;
                Refresh();
            }
        }

        /// <summary>
        /// 边框颜色
        /// </summary>        
        [Description("边框颜色")]
        [Category("外观")]
        public Color BordBrush
        {
            get => _bordBrush;
            set
            {
                _bordBrush = value;
                Refresh();
            }
        }

        /// <summary>
        /// 滑块边框
        /// </summary>        
        [Description("滑块边框")]
        [Category("外观")]
        public Color ThumbBordBrush
        {
            get => _thumbBordBrush;
            set
            {
                _thumbBordBrush = value;
                Refresh();
            }
        }

        /// <summary>
        /// 刻度颜色
        /// </summary>        
        [Description("刻度颜色")]
        [Category("外观")]
        public Color TickBrush
        {
            get => _tickBrush;
            set
            {
                _tickBrush = value;
                Refresh();
            }
        }


        /// <summary>
        /// 刻度渐变起始色
        /// </summary>        
        [Description("刻度渐变起始色")]
        [Category("外观")]
        public Color FillStartColor
        {
            get => _bordFillStartColor;
            set
            {
                _bordFillStartColor = value;
                Refresh();
            }
        }

        /// <summary>
        /// 刻度渐变结束色
        /// </summary>       
        [Description("刻度渐变结束色")]
        [Category("外观")]
        public Color FillEndColor
        {
            get => _bordFileEndColor;
            set
            {
                _bordFileEndColor = value;
                Refresh();
            }
        }
        #endregion

        #region 
        /// <summary>
        /// One thumb image shared by every slider instance; OnPaint scales it into a 16 x 16
        /// rectangle.
        /// </summary>
        private static readonly Image ImageThum = Resources.USB_19;
        private int _maxNum;
        private int _minNum;
        private int _value;
        #endregion

        public MySlider()
        {
            Width = 100;
            Height = 20;
            // With MinNum at its default 0, this gives three positions: 0, 1 and 2.
            MaxNum = 2;
        }

        /// <summary>
        /// 绘制控件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            //计算拖动条长度与滚动比例的比值
            if (MaxNum == 0)
                return;

            // A MaxNum of 0 would divide by zero here, hence the early return. The thumb is 16
            // pixels wide, so its left edge spans Width - 16 pixels split into MaxNum steps. With
            // Width 100 and MaxNum 2, perwide is 42, and Value 1 puts the thumb at x 42 with its
            // center at 50. Positions count from zero, not from MinNum.
            var perwide = (float)(Width - 16) / MaxNum;
            var value = (int)(Value * perwide);
            // Top of the thumb, which centers its 16 pixels on the track line at Height / 2.
            var m = Height / 2 - 8;


            var g = e.Graphics;
            var pleft = new Pen(Color.FromArgb(0, 47, 64), 4);
            var pright = new Pen(Color.FromArgb(255, 255, 255), 4);

            // The track splits at the thumb center (value + 8): white from a 3-pixel left inset up
            // to the thumb, dark from there to 3 pixels before the right edge.
            g.DrawLine(pright, 3, Height / 2, value + 8, Height / 2);
            g.DrawLine(pleft, value + 8, Height / 2, Width - 3, Height / 2);

            Brush b = new SolidBrush(Color.FromArgb(255, 255, 255));
            var p = new Pen(Color.FromArgb(255, 255, 255), 5);
            var rec = new Rectangle(value, m, 16, 16);

            //画出面积
            g.DrawImage(ImageThum, rec);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (Win32.LockControl) return;
            base.OnMouseClick(e);
            // Only clicks in the lower half of the control change Value.
            if (e.Y >= Height / 2) //在矩形里
            {
                var perwide = (float)(Width - 16) / MaxNum;
                // Adding half a step rounds to the nearest step. Example: perwide 42 and X 40 give
                // (40 - 8 + 21) / 42 = 1.26, so Value becomes 1. Past the right end Value becomes
                // MaxNum.
                var newvalue = (int)((e.X - 8 + (perwide / 2)) / perwide);
                // Results at or below MinNum become MinNum, and results above MaxNum become
                // MaxNum, so the assignment never throws.
                if (newvalue <= MaxNum)
                    Value = newvalue > MinNum ? newvalue : MinNum;
                else
                    Value = MaxNum;
            }
        }

        /// <summary>
        /// Carries the slider value and is raised through SliderMouseMove when a mouse button is
        /// released.
        /// </summary>
        public delegate void Mousedrag(int values);

        public event Mousedrag SliderMouseMove;

        /// <summary>
        /// Raised with true through SliderMouseDown when the left button is pressed.
        /// </summary>
        public delegate void Mousedrag2(bool val);

        public event Mousedrag2 SliderMouseDown;
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (Win32.LockControl) return;
            base.OnMouseDown(e);
            var flag = false;

            if (e.Y > 2 || e.Y < 16)
                flag = true;

            // A press only raises the event; Value changes on move and release.
            if (e.Button == MouseButtons.Left && flag)
                SliderMouseDown?.Invoke(true);
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (Win32.LockControl) return;
            base.OnMouseUp(e);
            var flag = false;

            if (e.Y > 2 || e.Y < 16)
                flag = true;

            if (e.Button == MouseButtons.Left && flag)
            {
                var perwide = (float)(Width - 16) / MaxNum;
                // Same nearest-step rounding and clamping as in OnMouseClick, so releasing the
                // left button commits the step under the pointer.
                var newvalue = (int)((e.X - 8 + (perwide / 2)) / perwide);
                if (newvalue <= MaxNum)
                    Value = newvalue > MinNum ? newvalue : MinNum;
                else
                    Value = MaxNum;
            }

            // Raised after the release of any button, left or not, with the value as it stands
            // after the update above.
            SliderMouseMove?.Invoke(_value);
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (Win32.LockControl) return;
            base.OnMouseMove(e);

            // Dragging with the left button held updates Value continuously, and each change of
            // step raises ValueChanged through the setter.
            if (e.Button == MouseButtons.Left)
            {
                var perwide = (float)(Width - 16) / MaxNum;
                var newvalue = (int)((e.X - 8 + (perwide / 2)) / perwide);
                if (newvalue <= MaxNum)
                    Value = newvalue > MinNum ? newvalue : MinNum;
                else
                    Value = MaxNum;
            }
        }


        /// <summary>
        /// 值发生变化时触发事件
        /// </summary>
        [Description("当Value发生变化时触发该事件")]
        [Category("值")]
        public event EventHandler ValueChanged;   //  声明事件                        

        /// <summary>
        /// 触发事件
        /// </summary>
        public virtual void OnValueChange()
        {
            // Subscribers get an empty EventArgs and read Value from the sender.
            ValueChanged?.Invoke(this, new EventArgs());
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // The constructor's Width and Height assignments raise this method, so these styles
            // are already on during construction. UserPaint with AllPaintingInWmPaint and
            // DoubleBuffer lets OnPaint draw into a buffer without a separate background erase,
            // which avoids flicker while dragging.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);


            // The thumb position depends on Width, so the control is redrawn after each resize.
            Refresh();
        }
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
