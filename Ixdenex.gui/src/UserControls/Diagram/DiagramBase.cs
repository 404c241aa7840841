/*
 * Paints a chart frame for a WinForms control and leaves the data to subclasses through the
 * virtual Draw. The grid sits inside the control, inset by margins. A side that carries labels
 * uses MarkPadding and a side without labels uses GridNotMarkWidth. The grid is drawn as either a
 * background image or a fill with lines, and the axis labels go on the sides chosen by MarkAround.
 * Screen positions come from two tables: x-axis values spread evenly by index across
 * GridValueRect, and y-axis values spread evenly from top to bottom. Values between entries are
 * found by piecewise-linear interpolation. The tables are rebuilt on every paint, size change,
 * location change and coordinate setup, so GetPointByFreqGain and the inverse lookups use the
 * layout from the last rebuild.
 */
#region 引用命名空间

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Ixdenex.gui.Lib;

#endregion


namespace Ixdenex.gui.UserControls.Diagram
{
    /// <summary>
    /// 图表绘制基类, 绘制网格和坐标。
    /// </summary>
    public class DiagramBase : UserControl
    {
        #region 默认坐标点

        /// <summary>
        /// 标注点数组.
        /// </summary>
        public static float[] FreqMarkValuePoints = new float[] {20,50,100,200,500,1000,2000,5000,10000,20000 };

        /// <summary>
        /// 频率点个数: 31个
        /// </summary>
        public static float[] Freq31BisectrixPoints =  new float[] {20, 25, 31.5f, 40
                                                                        , 50, 63, 80, 100
                                                                        , 125, 160, 200, 250
                                                                        , 315, 400, 500, 630
                                                                        , 800, 1000, 1250, 1600
                                                                        , 2000, 2500, 3150, 4000
                                                                        , 5000, 6300, 8000, 10000
                                                                        , 12500, 16000, 20000 };

        #endregion


        #region 公共属性

        /// <summary>
        /// Backed by the static minSize, so a value set through one instance is seen by every
        /// instance.
        /// </summary>
        [Browsable(false)]
        protected Size MinSize
        {
            get { return minSize; }
            set { minSize = value; }
        }

        #region 表格属性

        /// <summary>
        /// 网格颜色.
        /// </summary>
        [Category("CurveDiagram")]
        public Color GridColor
        {
            // The grid pen draws the grid border, the grid lines and DrawLine_Test's curve, so
            // this colour applies to all three.
            get { return _gridPen.Color; }
            set
            {
                _gridPen.Color = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 绘制的线的笔.
        /// </summary>
        [Category("CurveDiagram")]
        public Color LineColor
        {
            // LinePen is protected and is the pen subclasses use for the data line, so this
            // property recolours that line.
            get { return LinePen.Color; }
            set
            {
                LinePen.Color = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 背景色
        /// </summary>
        [Category("CurveDiagram")]
        public Color GridBackColor
        {
            // This fill is painted only when GridBackImage is null; otherwise DrawGrid takes the
            // image branch and never uses the brush.
            get { return _gridBursh.Color; }
            set
            {
                _gridBursh.Color = value;
                Invalidate();
            }
        }

        /// <summary>
        /// While this is non-null, DrawGrid stretches it into GridRect in place of the fill, border
        /// and grid lines. SetdefautSize reads its pixel size, so it must be non-null when that
        /// method runs.
        /// </summary>
        private Image _gridBackImage = Properties.Resources.Chart_8EQ;
        /// <summary>
        /// 网格的背景图.
        /// </summary>
        public Image GridBackImage
        {
            get { return _gridBackImage; }
            set
            {
                _gridBackImage = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The margin used on each side listed in MarkAround; the other sides use
        /// _gridNotMarkWidth, as combined in UpdateGridMargin.
        /// </summary>
        private Padding _defaultMarkPadding = new Padding(30, 20, 30, 20);
        /// <summary>
        /// 网格的外边距的边.
        /// </summary>
        private AnchorStyles _markAround = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
        /// <summary>
        /// 网格的外边距的边.
        /// </summary>
        [Category("CurveDiagram")]
        public AnchorStyles MarkAround
        {
            get { return _markAround; }
            set
            {
                // _markAround is assigned only after UpdateSize, which needs both the old and the
                // new value, and before UpdateGridMargin, which reads the new one.
                if (value != _markAround)
                {
                    //移动的位置不一样，重绘
                    UpdateSize(_markAround, value);
                    _markAround = value;
                    UpdateGridMargin();
                    // The OnLocationChanged override rebuilds the position tables for the new
                    // margins. It also raises LocationChanged even though the control has not
                    // moved.
                    OnLocationChanged(EventArgs.Empty);
                    Invalidate();
                }
            }
        }

        private int _gridNotMarkWidth = 10;
        /// <summary>
        /// 网格的没有标注的边宽度.
        /// </summary>
        public int GridNotMarkWidth
        {
            get { return _gridNotMarkWidth; }
            set
            {
                // Negative values are ignored without notice. Unlike MarkAround, this keeps the
                // control's size, so GridRect grows or shrinks instead.
                if (value >= 0)
                {
                    _gridNotMarkWidth = value;
                    UpdateGridMargin();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 有标注的边的宽度.
        /// </summary>
        public Padding MarkPadding
        {
            get { return _defaultMarkPadding; }
            set
            {
                // No validation is done, and the control keeps its size, so only GridRect changes.
                _defaultMarkPadding = value;
                UpdateGridMargin();
                Invalidate();
            }
        }

        private Padding _gridPadding = new Padding(5, 5, 5, 6);

        /// <summary>
        /// 网格的内边距.
        /// </summary>
        [Category("CurveDiagram")]
        [TypeConverter(typeof(PaddingConverter))]
        public Padding GridPadding
        {
            get { return _gridPadding; }
            set
            {
                // This inset only affects GridValueRect, where values are mapped to positions; the
                // background image, fill and border still cover the whole GridRect.
                _gridPadding = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 横坐标X标注
        /// </summary>
        [DefaultValue(typeof(float[]), "20, 50, 100, 200, 500, 1000, 2000, 5000, 10000, 20000")]
        public float[] FreqXPoints
        {
            // This returns the static array, not this control's _verticalMarkValuePoints, so after
            // InitCoordRange it can differ from the labels actually drawn. The DefaultValue
            // attribute is designer metadata only.
            get { return FreqMarkValuePoints; }
            set
            {
                // FreqMarkValuePoints is static, so this changes the default labels of every
                // diagram built afterwards as well as this one.
                FreqMarkValuePoints = value;
                // Label values and interpolation values become the same array, so each label lands
                // exactly on its evenly spaced position.
                _verticalMarkValuePoints = value;
                _verticalBisectrixPointsFreq = value;
                UpdateBisectrixPoints();
                Invalidate();
            }
        }

        #endregion

        #region 只读属性

        /// <summary>
        /// 网格区域
        /// </summary>
        [Browsable(false)]
        public Rectangle GridRect
        {
            // The control's size minus _gridMargin. Example: a 200x200 control with margins
            // (30,10,30,20) gives X=30, Y=10, W=140, H=170. The width or height goes negative if
            // the control is smaller than its margins.
            get
            {
                Rectangle rect = new Rectangle(new Point(_gridMargin.Left, _gridMargin.Top)
                                               , new Size(Width - _gridMargin.Left - _gridMargin.Right, Height - _gridMargin.Top - _gridMargin.Bottom));
                return rect;
            }
        }

        /// <summary>
        /// Derived state that UpdateGridMargin overwrites. The initial value equals what
        /// UpdateGridMargin computes from the defaults: Left and Right are labelled at 30, Bottom
        /// is labelled at 20, and Top is unlabelled at 10.
        /// </summary>
        private Padding _gridMargin = new Padding(30, 10, 30, 20);
        
        #region 显示的区域

        /// <summary>
        /// 网格的值区域
        /// </summary>
        public Rectangle GridValueRect
        {
            // GridRect inset by GridPadding; every value/position mapping uses this inner
            // rectangle. Example: (30,10,140,170) with padding (5,5,5,6) gives (35,15,130,159).
            get
            {
                Rectangle rect = GridRect;
                Rectangle rect2 = new Rectangle(rect.X + _gridPadding.Left
                                                , rect.Y + _gridPadding.Top
                                                , rect.Width - _gridPadding.Left - _gridPadding.Right
                                                , rect.Height - _gridPadding.Top - _gridPadding.Bottom);
                return rect2;
            }
        }

        #endregion

        #endregion

        #endregion


        #region 私有变量

        //绑定的当前数据
        protected Pen CurrentLinePen = new Pen(Color.Red, 2.0f);

        #region 记录图的设置

        /// <summary>
        /// 每个线的笔.
        /// </summary>
        protected Pen LinePen = new Pen(Color.LightGray, 1.5f);

        /// <summary>
        /// 水平值的标注点.
        /// </summary>
        private float[] _horizontalMarkValuePoints = new[] { 15.0F, 12.0F, 8.0F, 4.0F, 0.0F, -4.0F, -8.0F, -12.0F, -15.0F };

        /// <summary>
        /// 网格背景.
        /// </summary>
        private readonly SolidBrush _gridBursh = new SolidBrush(Color.LightSteelBlue);

        /// <summary>
        /// 网格线.
        /// </summary>
        private readonly Pen _gridPen = new Pen(Color.Green);

        /// <summary>
        /// 标注笔刷.
        /// </summary>
        private readonly SolidBrush _markBrush = new SolidBrush(Color.White);

        /// <summary>
        /// 横坐标根据频率分布.
        /// </summary>
        private float[] _verticalBisectrixPointsFreq = FreqMarkValuePoints;
        /// <summary>
        /// 垂直值的标注点.
        /// </summary>
        private float[] _verticalMarkValuePoints = FreqMarkValuePoints;

        /// <summary>
        /// 水平值的在显示位置
        /// </summary>
        private float[] _horizontalBisectrixPointsPosition;
  
        /// <summary>
        /// 垂直值的在显示位置
        /// </summary>
        private float[] _verticalBisectrixPointsPosition;

        /// <summary>
        /// 垂直的标注点的位置
        /// </summary>
        private float[] _verticalMarkValuePointsPosition;

        /// <summary>
        /// Static, so it is shared by every DiagramBase and subclass instance.
        /// </summary>
        private static Size minSize = new Size(150, 150);

        #endregion

        #endregion

        #region 构造方法

        /// <summary>
        /// 构造方法.
        /// </summary>
        public DiagramBase()
        {
            // The control repaints fully on resize and paints everything itself into a back
            // buffer, which avoids flicker when the grid is redrawn.
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            UpdateStyles();
            DoubleBuffered = true;

            // InitializeComponent sets the label Font before InitElementStyle applies DefaultSize.
            InitializeComponent();
            InitElementStyle(); 
        }

        private void InitElementStyle()
        {   
            Width= DefaultSize.Width;
            Height = DefaultSize.Height;
        }

        /// <summary>
        /// Sizes the control so GridRect matches the background image's pixel size and the image is
        /// drawn unscaled. Example: a 140x170 image with margins (30,10,30,20) gives 200x200. It
        /// uses the current _gridMargin, so MarkAround and the paddings must be set first.
        /// </summary>
        protected void SetdefautSize()
        {
            Width = _gridBackImage.Width + _gridMargin.Left + _gridMargin.Right;
            Height = _gridBackImage.Height + _gridMargin.Top + _gridMargin.Bottom;
        } 

        #endregion

        #region 初始化坐标等参数的方法

        /// <summary>
        /// 初始化坐标系.
        /// </summary>
        /// <param name="verticalMarkValuePoints">垂直值线点.</param>
        /// <param name="horizontalMarkValuePoints">水平值点.</param>
        public void InitCoordRange(float[] verticalMarkValuePoints, float[] horizontalMarkValuePoints)
        {
            // The same array serves as both the label values and the interpolation values.
            InitCoordRange(verticalMarkValuePoints, verticalMarkValuePoints, horizontalMarkValuePoints);
        }

        /// <summary>
        /// 初始化坐标系.
        /// </summary>
        /// <param name="minVerticalValue">垂直最小值.</param>
        /// <param name="maxVerticalValue">垂直最大值.</param>
        /// <param name="verticalStep">垂直坐标步长.</param>
        /// <param name="minHorizontalValue">水平坐标最小值.</param>
        /// <param name="maxHorizontalValue">水平坐标最大值.</param>
        /// <param name="horizontalStep">水平坐标步长.</param>
        public void InitCoordRange(float minVerticalValue, float maxVerticalValue, float verticalStep, float minHorizontalValue, float maxHorizontalValue, float horizontalStep)
        {
            //获取垂直坐标数据点
            float[] verticalMarkValuePoints = GetArrayByMaxMinStep(minVerticalValue, maxVerticalValue, verticalStep);
            //获取水平坐标数据点
            float[] horizontalMarkValuePoints = GetArrayByMaxMinStep(minHorizontalValue, maxHorizontalValue, horizontalStep);

            //传递到函数
            InitCoordRange(verticalMarkValuePoints, verticalMarkValuePoints, horizontalMarkValuePoints);
        }

        /// <summary>
        /// 初始化坐标系.
        /// </summary>
        /// <param name="verticalMarkValuePoints">垂直值标注点.</param>
        /// <param name="verticalBisectrixPointsFreq">垂直值平分点.</param>
        /// <param name="horizontalMarkValuePoints">水平值标注点.</param>
        public void InitCoordRange(float[] verticalMarkValuePoints, float[] verticalBisectrixPointsFreq, float[] horizontalMarkValuePoints)
        {
            // The arrays are stored by reference, so later edits to the caller's arrays take
            // effect at the next position rebuild. The first and last horizontal values map to the
            // top and bottom rows.
            _horizontalMarkValuePoints = horizontalMarkValuePoints;
            _verticalMarkValuePoints = verticalMarkValuePoints;
            _verticalBisectrixPointsFreq = verticalBisectrixPointsFreq;
            // Invalidate is not called here, so the display shows the change only at the next
            // paint.
            UpdateBisectrixPoints();
        }

        /// <summary>
        /// 设置垂直坐标的标注点.
        /// </summary>
        /// <param name="verticalMarkValuePoints">垂直坐标标注点.</param>
        public void InitVerticalCoordRange(float[] verticalMarkValuePoints)
        {
            // Only the labels change; positions are still interpolated on
            // _verticalBisectrixPointsFreq, so any label outside that range is clamped to the
            // nearest grid edge.
            _verticalMarkValuePoints = verticalMarkValuePoints;
            UpdateBisectrixPoints();
        }

        #endregion

        #region 计算共有的参数


        /// <summary>
        /// Keeps GridRect's size constant when labelled sides change. For each side whose labelled
        /// state flips, the control grows or shrinks by the gap between that side's MarkPadding and
        /// _gridNotMarkWidth. Sides that keep their state are left alone.
        /// </summary>
        private void UpdateSize(AnchorStyles oldAround, AnchorStyles newAround)
        {
            bool oldLeft = (oldAround & AnchorStyles.Left) == AnchorStyles.Left;
            bool oldRight = (oldAround & AnchorStyles.Right) == AnchorStyles.Right;
            bool oldTop = (oldAround & AnchorStyles.Top) == AnchorStyles.Top;
            bool oldBottom = (oldAround & AnchorStyles.Bottom) == AnchorStyles.Bottom;
            bool newLeft = (newAround & AnchorStyles.Left) == AnchorStyles.Left;
            bool newRight = (newAround & AnchorStyles.Right) == AnchorStyles.Right;
            bool newTop = (newAround & AnchorStyles.Top) == AnchorStyles.Top;
            bool newBottom = (newAround & AnchorStyles.Bottom) == AnchorStyles.Bottom;

            // Example: going from Left|Right|Bottom to Bottom|Left drops Right, so Width shrinks
            // by 30 - 10 = 20 pixels, and GridRect keeps its width.
            if (oldLeft && !newLeft)
            {
                Width -= (_defaultMarkPadding.Left - _gridNotMarkWidth);
            }
            else if (!oldLeft && newLeft)
            {
                Width += (_defaultMarkPadding.Left - _gridNotMarkWidth);
            }

            if (oldRight && !newRight)
            {
                Width -= _defaultMarkPadding.Right - _gridNotMarkWidth;
            }
            else if (!oldRight && newRight)
            {
                Width += _defaultMarkPadding.Right - _gridNotMarkWidth;
            }

            if (oldTop && !newTop)
            {
                Height -= _defaultMarkPadding.Top - _gridNotMarkWidth;
            }
            else if (!oldTop && newTop)
            {
                Height += _defaultMarkPadding.Top - _gridNotMarkWidth;
            }

            if (oldBottom && !newBottom)
            {
                Height -= _defaultMarkPadding.Bottom - _gridNotMarkWidth;
            }
            else if (!oldBottom && newBottom)
            {
                Height += _defaultMarkPadding.Bottom - _gridNotMarkWidth;

            }
        }

        /// <summary>
        /// Starts every side at _gridNotMarkWidth, then gives each labelled side its MarkPadding
        /// value. Example: MarkAround Bottom|Left, width 10 and padding (30,20,30,20) give margins
        /// (30,10,10,20). Only the margins change here; the position tables are rebuilt later on
        /// paint, size change or location change.
        /// </summary>
        private void UpdateGridMargin()
        {
            Padding gridPadding = new Padding(_gridNotMarkWidth);

            if ((_markAround & AnchorStyles.Left) == AnchorStyles.Left)
            {
                gridPadding.Left = _defaultMarkPadding.Left;
            }

            if ((_markAround & AnchorStyles.Top) == AnchorStyles.Top)
            {
                gridPadding.Top = _defaultMarkPadding.Top;
            }

            if ((_markAround & AnchorStyles.Right) == AnchorStyles.Right)
            {
                gridPadding.Right = _defaultMarkPadding.Right;
            }

            if ((_markAround & AnchorStyles.Bottom) == AnchorStyles.Bottom)
            {
                gridPadding.Bottom = _defaultMarkPadding.Bottom;
            }
            _gridMargin = gridPadding;
        }

        /// <summary>
        /// 获取小数点后几个1倍数.
        /// </summary>
        /// <param name="decimalOffset">小数点的位置.</param>
        /// <returns>倍数.</returns>
        protected int GetMultiple(int decimalOffset)
        {
            // Builds "1" followed by decimalOffset zeros and parses it: 2 gives "100", which is
            // 100, and 0 gives 1. An offset of 10 or more exceeds Int32, and Parse throws
            // OverflowException.
            return Int32.Parse("1".PadRight(decimalOffset + 1, '0'));
        }

        /// <summary>
        /// 根据最大小值和步长获取点的数组.
        /// </summary>
        /// <param name="min">最小值.</param>
        /// <param name="max">最大值.</param>
        /// <param name="step">步长.</param>
        /// <returns>值数组.</returns>
        private float[] GetArrayByMaxMinStep(float min, float max, float step)
        {
            // Rejects a step that moves away from max, for example min 0, max 10, step -1. When
            // min equals max, the loop adds nothing and the result is just [max].
            if ((min < max && step <= 0) || (min > max && step > 0))
            {
                throw new Exception(string.Format("参数错误. 最小值: {0}, 最大值{1}, 步长{2}.", min, max, step));
            }

            var valueArray = new System.Collections.Generic.List<float>();
            // Collects min, min+step, … while still short of max (in the step's direction), then
            // appends max, so the last entry is exactly max even when step does not divide the
            // range. Examples: -48 to 0 by 6 gives -48,-42,…,-6,0 (9 values); 0 to -48 by -6 gives
            // 0,-6,…,-48; 0 to 10 by 4 gives 0,4,8,10, with a shorter last gap.
            for (float i = min; step > 0 ? i < max : i > max; i += step)
            {
                valueArray.Add(i);
            }

            valueArray.Add(max);

            return valueArray.ToArray();
        }

        #endregion

        #region 重载方法

        /// <summary>
        /// 绘制分为网格和数据两部分. 网格包括背景和坐标. 数据部分由继承该类的控件完成.
        /// </summary>
        /// <param name="e">绘制控件.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // 保存Region.
            var saveRegion = e.Graphics.Clip;
            // 构建新的Region.
            e.Graphics.Clip = new Region(ClientRectangle); //指定Region用于剪辑所有后续图形输出的（用户）客户区

            // The original clip is saved and restored around all painting, and drawing is limited
            // to the client area. The position tables are rebuilt before any drawing so lines,
            // labels and subclass data all use the current size and margins.
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias; //设置图像质量

            //设置平分点.
            UpdateBisectrixPoints();

            //绘制网格.
            DrawGrid(e.Graphics);
            //绘制标注.
            DrawMark(e.Graphics);
            //绘制数据.
            if(!this.DesignMode) //不是设计模式下
            {
                // Data is drawn last so it sits on top of the grid and labels. It is skipped in
                // the designer, so subclass data code runs only at run time.
                Draw(e.Graphics);
            }
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            //还原Region.
            e.Graphics.Clip = saveRegion;
        }

        /// <summary>
        /// 绘制数据部分.
        /// </summary>
        /// <param name="g">绘图.</param>
        protected virtual void Draw(Graphics g)
        {
        }

        #endregion

        #region 绘制网格的方法

        /// <summary>
        /// 绘制网格.
        /// </summary>
        /// <param name="g">绘图.</param>
        private void DrawGrid(Graphics g)
        {
            // With an image, the whole image is scaled into GridRect and the computed grid lines
            // are not drawn; the labels are still drawn by DrawMark.
            if (_gridBackImage != null)
            {
                g.DrawImage(_gridBackImage, GridRect, new Rectangle(new Point(), _gridBackImage.Size), GraphicsUnit.Pixel);
            }
            else
            {
                DrawGridRect(g);
                DrawVerticalLine(g);
                DrawHorizontalLine(g);
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
        }

        /// <summary>
        /// 画网格矩形.
        /// </summary>
        /// <param name="g">绘图.</param>
        private void DrawGridRect(Graphics g)
        {
            // The fill goes first so the border stays visible on top of it.
            g.FillRectangle(_gridBursh, GridRect);
            g.DrawRectangle(_gridPen, GridRect);
        }

        #endregion

        #region 绘制坐标的方法

        /// <summary>
        /// 设置垂直平分点
        /// </summary>
        private void UpdateVerticalBisectrixPoints()
        {
            // Entry i of _verticalBisectrixPointsFreq gets x = Left + Width/(n-1)*i, so spacing
            // follows the index, not the value. Example: left 35, width 130 and the 31 values give
            // a step of about 4.33, so 20 maps to 35 and 1000 (index 17) maps to about 108.7.
            Rectangle rect = GridValueRect;
            _verticalBisectrixPointsPosition = new float[_verticalBisectrixPointsFreq.Length];
            for (int i = 0; i < _verticalBisectrixPointsFreq.Length; i++)
            {
                _verticalBisectrixPointsPosition[i] = rect.Left + (float)rect.Width / (_verticalBisectrixPointsFreq.Length - 1) * i;
            }

            //计算图像的数据在图像上的位置
            _verticalMarkValuePointsPosition = new float[_verticalMarkValuePoints.Length];
            // The label positions are interpolated from the table just built, so that table must
            // be filled first.
            for (int i = 0; i < _verticalMarkValuePoints.Length; i++)
            {
                _verticalMarkValuePointsPosition[i] = GetVerticalPointByFreq(_verticalMarkValuePoints[i]);
            }

        }

        /// <summary>
        /// 设置水平平分点位置
        /// </summary>
        private void UpdateHorizontalBisectrixPoints()
        {
            // Entry i of _horizontalMarkValuePoints gets y = Top + Height/(n-1)*i, so the first
            // value sits on the top row. With the default 9 values and height 159, the step is
            // 19.875. That spacing applies even though 15→12 and 12→8 are different value gaps.
            Rectangle rect = GridValueRect;

            //计算y值在图像上的位置
            _horizontalBisectrixPointsPosition = new float[_horizontalMarkValuePoints.Length];
            for (int i = 0; i < _horizontalMarkValuePoints.Length; i++)
            {
                _horizontalBisectrixPointsPosition[i] = rect.Top + (float)rect.Height / (_horizontalMarkValuePoints.Length - 1) * i;
            }
        }

        /// <summary>
        /// 获取点的位置.
        /// </summary>
        /// <param name="freq">频率.</param>
        /// <returns>频率对应的高度.</returns>
        private float GetVerticalPointByFreq(float freq)
        {
            // Maps a value on the x axis to its x position by interpolating between neighbouring
            // table entries.
            float point = GetPointByValue(freq, _verticalBisectrixPointsFreq, _verticalBisectrixPointsPosition);
            return point;
        }

        private float GetHorizontalPointByGain(float gain)
        {
            float point = GetPointByValue(gain, _horizontalMarkValuePoints, _horizontalBisectrixPointsPosition);
            return point;
        }

        /// <summary>
        /// 根据y坐标获取y轴的增益
        /// </summary>
        public float GetGainByVerticalPoint(int y)
        {
            // This reverses the y mapping by swapping the tables: positions act as the value
            // domain and gain values as the result.
            float gain = GetPointByValue(y, _horizontalBisectrixPointsPosition, _horizontalMarkValuePoints);
            return gain;
        }

        /// <summary>
        /// 根据x坐标获取x轴的频率
        /// </summary>
        public float GetFreqByHorizontalPoint(int x)
        {
            // This reverses the x mapping: it interpolates from the position table back into the
            // value table.
            float freq = GetPointByValue(x, _verticalBisectrixPointsPosition, _verticalBisectrixPointsFreq);
            return freq;
        }

        public Point GetPointByFreqGain(float freq, float gain)
        {
            // X comes from the frequency table and Y from the gain table, and the result is
            // rounded to whole pixels.
            PointF point = new PointF(GetVerticalPointByFreq(freq), GetHorizontalPointByGain(gain));
            return Point.Round(point);
        }

        /// <summary>
        /// 获取点的位置.
        /// </summary>
        /// <param name="value">值.</param>
        /// <param name="valueRegion">值参考域(x或者y).</param>
        /// <param name="pointRegion">位置参考域.</param>
        /// <returns>坐标.</returns>
        private float GetPointByValue(float value, float[] valueRegion, float[] pointRegion)
        {
            // The range comes only from the first and last entries, so ascending and descending
            // tables both work. The value is clamped into that range, so values outside it map to
            // the edge position.
            float maxValue = Math.Max(valueRegion[0], valueRegion[valueRegion.Length - 1]);
            float minValue = Math.Min(valueRegion[0], valueRegion[valueRegion.Length - 1]);

            //两个值域的数据个数不一致
            if (valueRegion.Length != pointRegion.Length)
            {
                // Returns 0 when the value and position tables differ in length.
                return 0.0f;
            }

            //限制值的范围
            value = Math.Max(minValue, Math.Min(value, maxValue));

            //如果该值域中最大的值，就返回最大值的显示的值
            if (value == valueRegion[valueRegion.Length - 1])
            {
                // The last entry needs this shortcut because GetValueRegionIndex matches only the
                // start of an interval or its strict interior, so it never returns the final
                // element.
                return pointRegion[valueRegion.Length - 1];
            }

            int valueRegionIndex = GetValueRegionIndex(value, valueRegion);
            //如果存在这样区间，就分配获取点坐标
            if (valueRegionIndex != -1)
            {
                // Example: values 20,50,100 at positions 35,50,65 with value 75 give index 1, so
                // the result is 50 + (15/50)*25 = 57.5. A value of 10 is clamped to 20 and gives
                // 35.
                float p1 = pointRegion[valueRegionIndex];
                float p2 = pointRegion[valueRegionIndex + 1];
                float v1 = valueRegion[valueRegionIndex];
                float v2 = valueRegion[valueRegionIndex + 1];

                float outV = value - v1;
                float point = p1 + ((p2 - p1) / (v2 - v1) * outV);

                return point;
            }

            // Reached when no interval holds the value, for example when the input is NaN, since
            // every comparison with NaN is false.
            return 0.0f;
        }

        /// <summary>
        /// 获取值所在区间的起始索引.
        /// </summary>
        /// <param name="value">值.</param>
        /// <param name="valueRegion">值参考域.</param>
        /// <returns>数组索引.</returns>
        private int GetValueRegionIndex(float value, float[] valueRegion)
        {
            // Returns the first interval that either starts exactly at the value or holds it
            // strictly inside. Each pair is ordered with Min/Max, so both ascending and descending
            // tables work. Example: with 0,-6,-12 and value -6, interval 0..-6 does not match (−6
            // is neither inside it nor its start), and i = 1 is returned.
            for (int i = 0; i < valueRegion.Length - 1; i++)
            {
                float maxValue = Math.Max(valueRegion[i], valueRegion[i + 1]);
                float minValue = Math.Min(valueRegion[i], valueRegion[i + 1]);
                if ((minValue < value && value < maxValue) || value == valueRegion[i])
                {
                    return i;
                }
            }

            return -1;
        }


        #endregion

        #region 控件大小改变事件

        /// <summary>
        /// 控件大小改变.
        /// </summary>
        /// <param name="e">事件参数.</param>
        protected override void OnSizeChanged(EventArgs e)
        {
            // ResizeRedraw already repaints; the rebuild here keeps the lookups in step with the
            // new size between paints.
            base.OnSizeChanged(e);
            UpdateBisectrixPoints();
        }

        /// <summary>
        /// 控件位置改变.
        /// </summary>
        /// <param name="e">事件参数.</param>
        protected override void OnLocationChanged(EventArgs e)
        {
            // Positions are in client coordinates, so a move alone leaves them unchanged. The
            // rebuild matters when the MarkAround setter calls this after changing the margins.
            base.OnLocationChanged(e);
            UpdateBisectrixPoints();
        }

        /// <summary>
        /// 更新设置垂直平分点和水平平分点.
        /// </summary>
        private void UpdateBisectrixPoints()
        {
            // The two tables are independent, so their order does not matter. Each one reads
            // GridValueRect at the time of the call.
            UpdateVerticalBisectrixPoints();
            UpdateHorizontalBisectrixPoints();
        }
        #endregion

        #region 绘图方法

        /// <summary>
        /// 绘制垂直平分线.
        /// </summary>
        public void DrawVerticalLine(Graphics g)
        {
            // Lines go at label positions, not at every interpolation entry, and span the full
            // GridRect height. Each x is rounded to a whole pixel.
            int top = GridRect.Top;
            int bottom = GridRect.Bottom;

            //根据频率画线
            foreach (float point in _verticalMarkValuePointsPosition)
            {
                int x = Convert.ToInt32(point);
                g.DrawLine(_gridPen, new Point(x, top), new Point(x, bottom));
            }
        }

        /// <summary>
        /// 绘制水平平分线.
        /// </summary>
        public void DrawHorizontalLine(Graphics g)
        {
            int left = GridRect.Left;
            int right = GridRect.Right;

            // One line per y value, so every y label has a matching grid row.
            foreach (float point in _horizontalBisectrixPointsPosition)
            {
                int y = Convert.ToInt32(point);
                g.DrawLine(_gridPen, new Point(left, y), new Point(right, y));
            }
        }

        #endregion

        #region 绘制标注的方法

        /// <summary>
        /// 绘制标注.
        /// </summary>
        /// <param name="g">绘图.</param>
        public void DrawMark(Graphics g)
        {
            // Each side draws only if MarkAround includes it; with no labelled sides, nothing is
            // drawn.
            DrawHorizontalMark(g);
            DrawVerticalMark(g);
        }

        /// <summary>
        /// 绘制水平的标注.
        /// </summary>
        /// <param name="g">绘图.</param>
        private void DrawHorizontalMark(Graphics g)
        {
            int top = GridRect.Top;
            int bottom = GridRect.Bottom;
            for (int i = 0; i < _verticalMarkValuePoints.Length; i++)
            {
                //freq值的标注
                string mark = GetMarkString(_verticalMarkValuePoints[i]);
                // Each label is centred on its position; size.Width / 2 is integer division.
                // Bottom labels start 2 pixels below the grid, and top labels end 2 pixels above
                // the grid's top edge after the height is subtracted.
                Size size = Size.Ceiling(g.MeasureString(mark, this.Font));
                if ((MarkAround & AnchorStyles.Bottom) == AnchorStyles.Bottom)
                {
                    g.DrawString(mark
                                 , Font
                                 , _markBrush
                                 , new PointF(_verticalMarkValuePointsPosition[i] - size.Width / 2, bottom + 2));
                }

                if ((MarkAround & AnchorStyles.Top) == AnchorStyles.Top)
                {
                    g.DrawString(mark
                                 , Font
                                 , _markBrush
                                 , new PointF(_verticalMarkValuePointsPosition[i] - size.Width / 2, top - size.Height + 2));
                }
            }
        }

        /// <summary>
        /// 获取标注数据.
        /// </summary>
        /// <param name="mark">数值.</param>
        /// <returns>标注的字符串.</returns>
        private string GetMarkString(float mark)
        {
            // Values under 1000 print as they are. Larger values are divided by 1000, rounded to 3
            // decimals and given a "K" suffix. Examples: 31.5 gives "31.5", 1250 gives "1.25K" and
            // 20000 gives "20K". The decimal separator follows the current culture.
            if (mark < 1000)
            {
                return mark.ToString();
            }
            return Math.Round(mark / 1000, 3).ToString("g") + "K";
        }

        /// <summary>
        /// 绘制垂直的标注.
        /// </summary>
        /// <param name="g">绘图.</param>
        private void DrawVerticalMark(Graphics g)
        {
            int right = GridRect.Right;
            int left = GridRect.Left;

            // One height is measured once and used to centre every row's label on its grid line.
            Size size = Size.Ceiling(g.MeasureString("##", Font));

            for (int i = 0; i < _horizontalMarkValuePoints.Length; i++)
            {
                float value = _horizontalMarkValuePoints[i];

                // Only positive values get a plus sign: 6 gives "+6", 0 gives "0" and -6 gives
                // "-6".
                string mark = (value > 0 ? "+" : "") + value;
                if ((MarkAround & AnchorStyles.Right) == AnchorStyles.Right)
                {
                    // Right labels start at the grid's right edge; left labels are measured so
                    // that they end exactly at its left edge.
                    g.DrawString(mark
                                 , Font
                                 , _markBrush
                                 , new PointF(right, _horizontalBisectrixPointsPosition[i] - size.Height / 2));
                }
                if ((MarkAround & AnchorStyles.Left) == AnchorStyles.Left)
                {
                    SizeF ssize = g.MeasureString(mark, Font);
                    g.DrawString(mark
                                 , Font
                                 , _markBrush
                                 , new PointF(left - ssize.Width, _horizontalBisectrixPointsPosition[i] - size.Height / 2));
                }
            }
        }

        #endregion

        /// <summary>
        /// Draws a cardinal spline through p with the grid pen, so it uses GridColor.
        /// </summary>
        public void DrawLine_Test(Graphics g,Point[] p)
        {
         
            g.DrawCurve(_gridPen, p);
        }

        /// <summary>
        /// The font set here is the one used to measure and draw every label.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            //
            // DiagramBase
            //
            DoubleBuffered = true;
            Font = new Font("微软雅黑", 8F);
            Name = "DiagramBase";
            ResumeLayout(false);
        }

        #region 鼠标操作

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // While Win32.LockControl is set or Win32.IsAdmin is false, presses stop here and
            // MouseDown is not raised.
            if (Win32.LockControl || !Win32.IsAdmin) return;

            base.OnMouseDown(e);
        }
        #endregion

    }
}
