/*
 * Abstract two-state button that paints itself: each paint can clip the control to a rounded
 * region, then fills the background from a state image or from state colours, then draws
 * state-dependent text on top. Checked is the hub. A left mouse-down toggles it, subject to a
 * lock, an admin check and LabelStyle. Its setter pushes the new state to the bound Value as Max
 * or Min and raises CheckedChanged, and a change of the bound Value sets Checked back from whether
 * it equals Max. Most property setters, plus resize, enable changes and mouse down/up, end in
 * Invalidate, so OnPaint rebuilds the look from current state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// The designer selects MyText (inherited from the base class) first, and a designer
    /// double-click wires up Click.
    /// </summary>
    [DefaultProperty("MyText"), DefaultEvent("Click")]
    public abstract class ButtonBase : UserControlBase
    {
        //横向对齐
        public StringAlignment TextVAlign { get; set; } = StringAlignment.Center;
        //纵向对齐
        public StringAlignment TextHAlign { get; set; } = StringAlignment.Center;
        /// <summary>
        /// When true the control only displays state: CheckedButton_MouseDown leaves Checked alone,
        /// though code or the bound value can still change it.
        /// </summary>
        public bool LabelStyle = false;
        private bool _showText = true;  //显示文本
        private string _checkText; // 选中时显示的文字
        private string _unCheckText; // 没选中时显示的文字
        private string _unEnableText; // 未激活时显示的文字
        private bool _mChecked = false; //当前是否选中
        private bool _showMytext = true;//显示自定义Mytext
        private bool _showRound = false;//是否圆角
        private bool _showPic = true; //是否显示背景图片
        private bool _showCheckedPic = true; //显示选中的背景图片 ,否则就显示MouseDown的图片
        private Color _checkedColor = Color.FromArgb(231, 217, 144); // 选中时  的纯色背景颜色  
        public Color UnCheckedColor { get; set; } = Color.FromArgb(131, 186, 253); // 未选中时的纯色背景颜色 
        public Color UnEnabledColor { get; set; } = Color.FromArgb(133, 146, 159); //锁定时的纯色背景颜色
        /// <summary>
        /// When non-null and non-empty, the disabled background is painted as side-by-side vertical
        /// stripes in these colours instead of UnEnabledColor.
        /// </summary>
        private List<Color> _unEnabledColors; //锁定时的 并列背景颜色
        private Image _checkedPic;  //选中时的背景图片 
        private Image _unCheckedPic;//未选中时的背景图片 
        private Image _unEnablePic; //不可用时的背景图片   
        private int _imageLeftRightSpiltWidth = 5; //图片左右拉伸保留的区域
        private bool _isAutoSpiltStretchGb = false; //是否自动三分拉伸背景图片  拉伸的阀值通过 _imageLeftRightSpiltWidth 指定 


        //实际使用的控件背景图
        private Image _realCheckedPic = null;  //选中时的背景图片 
        /// <summary>
        /// Together with _realCheckedPic above, this is the image DrawImage actually reads.
        /// CheckedBackPic and UnCheckedBackPic store the same reference here as in their backing
        /// fields.
        /// </summary>
        private Image _realUnCheckedPic = null;//未选中时的背景图片 
        /// <summary>
        /// Set by OnMouseDown and cleared by OnMouseUp. DrawImage consults it only when
        /// ShowCheckedPic is false.
        /// </summary>
        private bool _isMouseDown = false; //是否鼠标点中按下

        private IContainer components = null;

        #region 构造函数

        public ButtonBase()
        {
            // Runs before UpdataRealImage, so the MouseDown toggle handler and the
            // transparent-background style are in place from construction.
            InitializeComponent();
            UpdataRealImage();
        }

        #endregion


        #region 实现接口  数据绑定

        /// <summary>
        /// Shown when checked, but only while ShowMytext is false and the control is enabled.
        /// UnCheckText and UnEnableText follow the same precedence in DrawText.
        /// </summary>
        public string CheckText
        {
            get { return this._checkText; }
            set
            {
                this._checkText = value;
                Invalidate();
            }
        }

        public string UnCheckText
        {
            get { return this._unCheckText; }
            set
            {
                this._unCheckText = value;
                Invalidate();
            }
        }

        public string UnEnableText
        {
            get { return this._unEnableText; }
            set
            {
                this._unEnableText = value;
                Invalidate();
            }
        }

        private ContentAlignment _textAlign = ContentAlignment.MiddleCenter;
        public ContentAlignment TextAlign
        {
            get { return _textAlign; }
            set { _textAlign = value; Invalidate(); }
        }
        #endregion


        #region 属性


        public event EventHandler CheckedChanged;
        /// <summary>
        /// The equality guard makes repeated sets no-ops, which also ends the round trip with the
        /// bound value. Value_Changed sets Checked, Checked_Changed writes Max or Min back, and if
        /// that write raises the change again, the re-entry finds Checked already equal.
        /// Checked_Changed runs before CheckedChanged is raised, so any write to the bound value
        /// happens before handlers run.
        /// </summary>
        public virtual bool Checked
        {
            get { return this._mChecked; }
            set
            {
                if (this._mChecked != value)
                {
                    this._mChecked = value;
                    Checked_Changed();
                    CheckedChanged?.Invoke(this, EventArgs.Empty);
                    this.Invalidate();
                }
            }
        }


        /// <summary>
        /// Acts only when a Value is bound and IsSyncToValue is set: checked writes Value.Max and
        /// unchecked writes Value.Min, through the inherited SetValue.
        /// </summary>
        protected virtual void Checked_Changed()
        {
            if (Value != null && IsSyncToValue)
                this.SetValue(this.Checked ? this.Value.Max : Value.Min);
        }
        /// <summary>
        /// Checked becomes true exactly when the bound value Equals Max; any other value, Min
        /// included, unchecks it.
        /// </summary>
        protected override void Value_Changed(object sender, PropertyChangedEventArgs e)
        {
            Checked = this.Value.Value.Equals(this.Value.Max);
        }
        public bool ShowText
        {
            get { return this._showText; }
            set
            {
                this._showText = value;
                Invalidate();
            }
        }

        public bool ShowMytext
        {
            get { return this._showMytext; }
            set { this._showMytext = value; Invalidate(); }
        }

        public bool ShowRound
        {
            get { return this._showRound; }
            set { this._showRound = value; Invalidate(); }
        }

        public bool ShowPic
        {
            get { return this._showPic; }
            set { this._showPic = value; Invalidate(); }
        }

        public bool ShowCheckedPic
        {
            get { return this._showCheckedPic; }
            set { this._showCheckedPic = value; Invalidate(); }
        }

        public Color CheckedColor
        {
            get { return this._checkedColor; }
            set { this._checkedColor = value; Invalidate(); }
        }


        public List<Color> UnEnabledColors
        {
            get { return this._unEnabledColors; }
            set { this._unEnabledColors = value; Invalidate(); }
        }

        /// <summary>
        /// Besides the backing field, this also replaces the image DrawImage uses, then repaints.
        /// UnCheckedBackPic below works the same way.
        /// </summary>
        public Image CheckedBackPic
        {
            get { return this._checkedPic; }
            set
            {
                this._checkedPic = value;
                this._realCheckedPic = this._checkedPic;
                UpdataRealImage();
            }
        }

        public Image UnCheckedBackPic
        {
            get { return this._unCheckedPic; }
            set
            {
                this._unCheckedPic = value;
                this._realUnCheckedPic = this._unCheckedPic;
                UpdataRealImage();
            }
        }
        /// <summary>
        /// When set, this image wins over the faded variants DrawImage otherwise builds for the
        /// disabled state.
        /// </summary>
        public Image UnEnablePic
        {
            get { return this._unEnablePic; }
            set { this._unEnablePic = value; UpdataRealImage(); }
        }

        /// <summary>
        /// Zero or negative values are ignored, so the previous width (5 by default) stays and no
        /// repaint is requested.
        /// </summary>
        public int ImageLeftRightSpiltWidth
        {
            get { return this._imageLeftRightSpiltWidth; }
            set
            {
                if (value > 0)
                {
                    this._imageLeftRightSpiltWidth = value;
                    //并更新图片
                    UpdataRealImage();
                }
            }
        }

        public bool IsAutoSpiltStretchGb
        {
            get { return this._isAutoSpiltStretchGb; }
            set
            {
                this._isAutoSpiltStretchGb = value;
                //并更新图片
                UpdataRealImage();
            }
        }
        #endregion

        #region 方法


        /// <summary>
        /// Only requests a repaint. The image-related setters and the resize and enable-change
        /// overrides all funnel through here.
        /// </summary>
        private void UpdataRealImage()
        {   
            //设定背景刷新
            Invalidate();
        }

        /// <summary>
        /// Painting depends on size: the rounded region, the stretched image, the disabled stripes
        /// and the text rectangle are all computed from the current Width and Height.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdataRealImage();
        }

        /// <summary>
        /// The disabled state switches images, colours and text, so the control must be repainted
        /// when Enabled flips.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            UpdataRealImage();
        }
        /// <summary>
        /// Public entry that runs this control's full OnPaint against the Graphics carried in the
        /// given args, so other code can paint it onto a surface of its choosing.
        /// </summary>
        public void PaintIts(PaintEventArgs e)
        {
            OnPaint(e);
        }

        /// <summary>
        /// The order is fixed: region first, then the background (the image when ShowPic is true,
        /// otherwise colours), and the text last, so it lies over either background.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            //是否扣成圆角
            if (this._showRound)
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                // The path spans the whole control. Assigning Region clips both drawing and mouse
                // hit-testing to that shape, and it is rebuilt on every paint so it follows size
                // changes.
                using (GraphicsPath path = gui.Lib.DrawHelper.CreateRectanglePath(new Rectangle(0, 0, Width, Height)))
                {
                    this.Region = new Region(path);
                }
            }

            //是否显示背景图片 优先级要大于背景颜色
            if (this._showPic) DrawImage(e); else DrawBackColor(e);

            //是否显示字体
            if (this._showText) DrawText(e);
        }



        /// <summary>
        /// The flag is set before base.OnMouseDown raises MouseDown, so CheckedButton_MouseDown and
        /// other handlers already see the pressed state. Invalidate lets DrawImage swap to the
        /// pressed image.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            this._isMouseDown = true;
            base.OnMouseDown(e);
            Invalidate();
        }

        /// <summary>
        /// Clears the pressed flag and repaints, so DrawImage returns to the released image.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            this._isMouseDown = false;
            base.OnMouseUp(e);
            Invalidate();
        }



        /// <summary>
        /// When enabled, the control gets a solid Checked or UnChecked colour, then a translucent
        /// vertical gradient fading from alpha 204 to 51 over the top half. When disabled, it gets
        /// stripes or UnEnabledColor. Both branches finish by handing the Graphics to OnDraw.
        /// </summary>
        private void DrawBackColor(PaintEventArgs e)
        {
            if (this.Enabled)
            {
                Color c = this.Checked ? _checkedColor : this.UnCheckedColor;
                using (Brush brush = new SolidBrush(c))
                {
                    e.Graphics.FillRectangle(brush,
                        new Rectangle(0, 0, this.Width, this.Height));
                }
                // Starts at (1,1) and covers Height/2 rows: for Height 21 that is 10 rows, since
                // integer division drops the half.
                using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(1, 1,
                    this.Width, this.Height / 2), Color.FromArgb(204, 255, 255, 249), Color.FromArgb(51, 240, 227, 196), LinearGradientMode.Vertical))
                {
                    e.Graphics.FillRectangle(brush, new Rectangle(1, 1, this.Width, this.Height / 2));
                }
                this.OnDraw(e);
            }
            else
            {
                if (this._unEnabledColors != null && this._unEnabledColors.Count > 0)
                {
                    // Integer division: Width 90 with three colours gives 30-pixel stripes at x =
                    // 0, 30, 60. If Width is below the colour count, num is 0 and every stripe is
                    // empty.
                    int num = this.Width / this._unEnabledColors.Count;
                    for (int i = 0; i < this._unEnabledColors.Count; i++)
                    {
                        Rectangle rc = new Rectangle(i * num, 0, num, this.Height);
                        using (Brush brush = new SolidBrush(this._unEnabledColors[i]))
                        {
                            e.Graphics.FillRectangle(brush, rc);
                        }
                    }
                }
                else
                {
                    using (Brush brush = new SolidBrush(this.UnEnabledColor))
                    {
                        e.Graphics.FillRectangle(brush,
                            new Rectangle(0, 0, this.Width, this.Height));
                    }
                }
                this.OnDraw(e);
            }
        }

        /// <summary>
        /// When disabled, an explicit UnEnablePic wins. Otherwise DrawHelper.GetUnEnableImage
        /// builds a faded copy of the current state's image, which is drawn and disposed at once,
        /// so a new copy is made on each paint. When enabled, the image is picked by Checked, or by
        /// press state when ShowCheckedPic is false. The chosen image is stretched over
        /// ClientRectangle.
        /// </summary>
        private void DrawImage(PaintEventArgs e)
        {
            Rectangle rc = this.ClientRectangle;
            Image image = null;
            //不可用 锁定状态
            if (this.Enabled == false)
            {
                if (this.UnEnablePic != null)
                {
                    image = _unEnablePic;
                }
                else
                {
                    if (this.Checked)
                    {
                        // A stored image that is not a Bitmap fails this cast with
                        // InvalidCastException.
                        image = gui.Lib.DrawHelper.GetUnEnableImage((Bitmap)this._realCheckedPic);
                        e.Graphics.DrawImage(image, rc);
                        image.Dispose();
                        return;
                    }
                    else
                    {
                        image = gui.Lib.DrawHelper.GetUnEnableImage((Bitmap)this._realUnCheckedPic);
                        e.Graphics.DrawImage(image, rc);
                        image.Dispose();
                        return;
                    }
                }
            }
            else
            {
                if (this._showCheckedPic)
                {
                    if (this.Checked)
                        image = this._realCheckedPic;
                    else
                        image = this._realUnCheckedPic;
                }
                else
                {
                    // With ShowCheckedPic off, the released state shows the checked image and the
                    // pressed state the unchecked one, whatever Checked is.
                    if (this._isMouseDown == false)
                        image = this._realCheckedPic;
                    else
                        image = this._realUnCheckedPic;
                }

            }

            // With no image for the current enabled state, nothing is drawn here.
            if (image != null)
            {
                e.Graphics.DrawImage(image, rc);
            }
        }






        /// <summary>
        /// The text box is ClientRectangle shrunk by Padding: 76×21 with a right padding of 12
        /// gives a 64×21 box at (0,0).
        /// </summary>
        private void DrawText(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rc = ClientRectangle;
            Rectangle textRectangle = new Rectangle(rc.Left + Padding.Left, rc.Top + Padding.Top,
                rc.Width - Padding.Left - Padding.Right, rc.Height - Padding.Top - Padding.Bottom);
            String Text = "";
            // Precedence: ShowMytext wins in every state. Otherwise a disabled control shows
            // UnEnableText, a checked one CheckText, and an unchecked one UnCheckText.
            if (this._showMytext)
                Text = MyText;
            else if (!this.Enabled)
                Text = UnEnableText;
            else if (this.Checked)
                Text = CheckText;
            else if (!this.Checked)
                Text = UnCheckText;
            // TextVAlign feeds StringFormat.Alignment, placement along the line, and TextHAlign
            // feeds LineAlignment, placement across lines. The text uses ForeColor and Font.
            using (Brush brush = new SolidBrush(ForeColor))
            {
                //绘制文本
                StringFormat sf = new StringFormat
                {
                    Alignment = TextVAlign,
                    LineAlignment = TextHAlign
                };
                g.DrawString(Text, Font, brush, textRectangle, sf);
                sf.Dispose();
            }
        }
        //改为虚方法，给复选框使用
        protected virtual void CheckedButton_MouseDown(object sender, MouseEventArgs e)
        {
            // No toggle happens while Lib.Win32.LockControl is set or Lib.Win32.IsAdmin is false.
            if (Lib.Win32.LockControl || (Lib.Win32.IsAdmin == false)) return;
            // Only a left click on an enabled, non-LabelStyle button flips Checked, and the flip
            // goes through the setter to the bound value and CheckedChanged.
            if (this.Enabled && (e.Button == MouseButtons.Left) && !LabelStyle)
                this.Checked = !this.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// SupportsTransparentBackColor lets BackColor be Color.Transparent, which ComboFormBox
        /// uses on its inner button. The MouseDown hookup is what makes clicks toggle Checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.MouseDown += new MouseEventHandler(this.CheckedButton_MouseDown);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
