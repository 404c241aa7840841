/*
 * Turns the grid chart into an editable curve. Both axes are fixed to MinScale..MaxScale in
 * ScaleSetp steps, with 0 on the top row. Each paint draws a polyline through LinePoints, fills it
 * translucently down to the bottom of the value area, and draws round control points with a
 * gradient. Subclasses fill the geometry in UpdateLineAndPoint and react to drags in
 * UpdateParamValueByCtrlPoint. This class tracks hover and hold state per control point, and while
 * a point is held it raises a static flag that is copied to UFlowLayoutPanel.IsDrawingPoint.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Ixdenex.gui.Lib;

namespace Ixdenex.gui.UserControls.Diagram
{
    public class DynamicDiagram : DiagramBase
    {
        #region 静态变量

        /// <summary>
        /// 正在画点的标签
        /// </summary>
        public static bool IsDrawingPoint = false;

        #endregion


        #region 私有变量

        /// <summary>
        /// 控制点颜色
        /// </summary>
        protected Color[] CtrlPointColor;

        /// <summary>
        /// 图像控制点矩形路径
        /// </summary>
        protected GraphicsPath[] CtrlPointPaths;

        /// <summary>
        /// 控制点刷子
        /// </summary>
        protected PathGradientBrush[] CtrlPathBrushs;

        /// <summary>
        /// 是否为控制点
        /// </summary>
        protected bool[] IsControlPoints;

        /// <summary>
        /// 绘制的线条点集
        /// </summary>
        protected Point[] LinePoints;

        /// <summary>
        /// 滴答次数
        /// </summary>
        private int _tickCount;
 
        #endregion


        #region 私有组件代码

        /// <summary>
        /// Setting MarkAround here resizes the control through UpdateSize; the explicit Size set
        /// after it is later replaced by SetdefautSize in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();

            // 
            // DynamicDiagram
            // 
            GridBackImage = Properties.Resources.Chart_Ex;
            GridPadding = new Padding(2, 4, 4, 5);
            MarkAround = (AnchorStyles.Bottom | AnchorStyles.Left);
            Name = "DynamicDiagram";
            Size = new Size(193, 189);
            MouseEnter += this.DynamicDiagram_MouseEnter;

            ResumeLayout(false);
        }

        private void DynamicDiagram_MouseEnter(object sender, EventArgs e)
        {
        }

        #endregion


        #region 继承访问修饰符

        /// <summary>
        /// 线段的点数
        /// </summary>
        protected virtual int LinePointNumber
        {
            // Read while DynamicDiagram's constructor runs, so an override can rely on field
            // initializers but not on its own constructor body.
            get { return 3; }
        }

        /// <summary>
        /// 控制点的数量
        /// </summary>
        protected virtual int CtrlPointNumber
        {
            get { return 2; }
        }

        /// <summary>
        /// 控制点的圆半径
        /// </summary>
        protected float CtrlCir = 4.0f;

        /// <summary>
        /// 图像最小刻度
        /// </summary>
        protected float MinScale = -48.0f;

        /// <summary>
        /// 图像最大刻度
        /// </summary>
        protected float MaxScale = 0.0f;

        /// <summary>
        /// 图像刻度间隔
        /// </summary>
        protected float ScaleSetp = 6.0f;
 
        #endregion


        /// <summary>
        /// The order matters: the image and MarkAround must be in place before SetdefautSize
        /// computes the size from the image and the margins.
        /// </summary>
        public DynamicDiagram()
        {
            InitializeComponent();
            InitElement();
            SetdefautSize();
        }

        #region 初始化元素

        public void InitElement()
        {
            InitElementStyle();
            InitParmEvent();
        }

        private void InitElementStyle()
        {
            GridBackImage = Properties.Resources.Chart_Ex;
            MarkAround = (AnchorStyles.Bottom | AnchorStyles.Left);

            // Both axes use the same 9 values: the x axis runs -48 to 0 left to right, and the y
            // axis runs 0 at the top down to -48 at the bottom.
            InitCoordRange(MinScale, MaxScale, ScaleSetp, MaxScale, MinScale, -ScaleSetp);
            // All points stay at (0,0) until a subclass fills them in UpdateLineAndPoint.
            LinePoints = new Point[LinePointNumber];
            CtrlPointPaths = new GraphicsPath[CtrlPointNumber];
            CtrlPathBrushs = new PathGradientBrush[CtrlPointNumber];
            CtrlPointColor = new Color[CtrlPointNumber];
            IsControlPoints = new bool[CtrlPointNumber];
            for (int i = 0; i < CtrlPointPaths.Length; i++)
            {
                CtrlPointColor[i] = Color.Red;
                // Only the paths are created; brushes stay null until UpdateBrush, and both
                // UpdateBrush and the drawing code skip paths that have no points.
                CtrlPointPaths[i] = new GraphicsPath();
            }


        }

        /// <summary>
        /// 初始化参数控制事件绑定
        /// </summary>
        protected virtual void InitParmEvent()
        {

        }

        #endregion


        #region 绘制

        protected override void Draw(Graphics g)
        {
            // Geometry is refreshed just before drawing, after OnPaint has rebuilt the position
            // tables, so subclasses map with the current layout.
            UpdateLineAndPoint();
            DrawLineAndPoint(g);
        }

        protected virtual void UpdateLineAndPoint()
        {

        }

        /// <summary>
        /// 绘制滤波器点
        /// </summary>
        /// <param name="g"></param>
        private void DrawLineAndPoint(Graphics g)
        {
            //绘制线段
            g.DrawLines(LinePen, LinePoints);
            //绘制线段渐变色
            GraphicsPath path2 = new GraphicsPath();
            // The fill polygon is the line's points plus two points on the bottom edge of
            // GridValueRect, below the last and the first point; FillPath closes it back to the
            // start.
            Point[] FilledPoints = new Point[LinePoints.Length + 2];
            for (int i = 0; i < LinePoints.Length; i++)
                FilledPoints[i] = LinePoints[i];
            FilledPoints[FilledPoints.Length - 2] = new Point(LinePoints[LinePoints.Length - 1].X, GridValueRect.Y + GridValueRect.Height);
            FilledPoints[FilledPoints.Length - 1] = new Point(LinePoints[0].X, GridValueRect.Y + GridValueRect.Height);
            path2.AddLines(FilledPoints);
            g.FillPath(new SolidBrush(Color.FromArgb(125,0,95,130)), path2);  


            // Brushes are rebuilt here so colour changes from hover or press show on this paint.
            // Points are drawn from the highest index down, so index 0 ends up on top.
            UpdateBrush();
            //绘制控制点
            for (int i = CtrlPointPaths.Length - 1; i >= 0; i--)
                if (CtrlPointPaths[i].PointCount > 0)
                    DrawHelper.FillPath(g, CtrlPathBrushs[i], CtrlPointPaths[i]);
        }

        /// <summary>
        /// 根据控制点的颜色更新笔刷
        /// </summary>
        public void UpdateBrush()
        {
            // Each brush is newly created, fading from the point's current colour at the centre to
            // a fixed light grey at the edge.
            for (int i = 0; i < CtrlPathBrushs.Length; i++)
                if (CtrlPointPaths[i].PointCount > 0)
                    CtrlPathBrushs[i] = new PathGradientBrush(CtrlPointPaths[i]) { CenterColor = CtrlPointColor[i], SurroundColors = new[] { Color.FromArgb(219, 223, 230) } };
        }

        #endregion

        #region 鼠标操作

        /// <summary>
        /// 鼠标移动事件
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // A point under the cursor turns yellow. Otherwise it turns red unless it is held, so
            // a dragged point stays yellow after the cursor leaves it.
            if (Win32.LockControl || !Win32.IsAdmin) return;

            // 改变控制点的颜色
            for (int i = 0; i < CtrlPointPaths.Length; i++)
                if (CtrlPointPaths[i].IsVisible(e.Location))
                    CtrlPointColor[i] = Color.Yellow;
                else if (!IsControlPoints[i])
                    CtrlPointColor[i] = Color.Red;

            Invalidate();


            if (e.Button == MouseButtons.Left)
            {
                //限制毫秒数
                int span = (System.Environment.TickCount & Int32.MaxValue) - _tickCount;
                if (span >= 0 && span < 20) return;
                _tickCount = System.Environment.TickCount & Int32.MaxValue;

                // 改变控制点所绑定的参数
                UpdateParamValueByCtrlPoint(e.Location);
            }

            // A throttled move returns early, so MouseMove is not raised for it.
            base.OnMouseMove(e);
        }

        /// <summary>
        /// 根据控制点的位置改变参数
        /// </summary>
        /// <param name="point"></param>
        protected virtual void UpdateParamValueByCtrlPoint(Point point)
        {

        }

        /// <summary>
        /// 更新控制点的形状
        /// </summary>
        /// <param name="pointPath">路径</param>
        protected void UpdateCtrlPointPath(GraphicsPath pointPath, Point point, bool isDraw)
        {
            // With isDraw false the path stays empty, so the point is neither drawn nor hit by
            // IsVisible. Otherwise it becomes a circle of radius CtrlCir centred on point.
            pointPath.Reset();
            if (isDraw)
                pointPath.AddEllipse(point.X - CtrlCir, point.Y - CtrlCir, CtrlCir * 2.0f, CtrlCir * 2.0f);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (Win32.LockControl || !Win32.IsAdmin) return;

            // Only the first point under the cursor is held. That is the lowest index, which is
            // also the one drawn on top.
            for (int i = 0; i < CtrlPointPaths.Length; i++)
                if (CtrlPointPaths[i].IsVisible(e.Location))
                {
                    IsControlPoints[i] = true;
                    IsDrawingPoint = true;
                    UFlowLayoutPanel.IsDrawingPoint = IsDrawingPoint;
                    break;
                }
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Any button release clears every point's hold and colour and drops the shared drawing
            // flag.
            for (int i = 0; i < IsControlPoints.Length; i++)
            {
                CtrlPointColor[i] = Color.Red;
                IsControlPoints[i] = false;
                IsDrawingPoint = false;
                UFlowLayoutPanel.IsDrawingPoint = IsDrawingPoint; 
            }
            Invalidate();
            base.OnMouseUp(e);
        }

        #endregion
    }  
}
