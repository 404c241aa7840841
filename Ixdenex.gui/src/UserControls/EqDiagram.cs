/*
 * Draws an equalizer response graph inside a WinForms control and lets the user drag control
 * points for each band. On every paint, Draw rebuilds the flat zero-gain baseline in LinePoints
 * and builds the response curve into _pointsCur by one of three paths chosen by _segmentNumber;
 * the two EQ paths then add the baseline's offsets before the curve is stroked by RefreshGraph.
 * Draw then shades the area under the curve, lays out the control points and paints them.
 * FilterParamList holds the bands, each band owns three consecutive slots of EqCircularPointList
 * (centre, left handle, right handle), and EqColorList needs one colour per band. The mouse
 * handlers hit-test those slots to pick the current band and set the static IsDrawingPoint drag
 * flag, then pass throttled left-button drags to the virtual OnLeftMouseMove.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls.Diagram;


// 用于调频 调Q值 调增益

namespace Ixdenex.gui.UserControls
{
    public class EqDiagram : EqDiagramBase
    {


        #region 属性、变量

        /// <summary>
        /// Half the size of a band's centre point, which is drawn with diameter 10; its Location is
        /// the centre pixel moved up and left by this amount.
        /// </summary>
        protected int CenterPointRadius = 5;    // 中心点半径设置
        /// <summary>
        /// Centre point of the selected band. DrawCtrlPoint shows the side handles and the dotted
        /// line only for this point; it is set by hit tests rather than by a band index.
        /// </summary>
        protected EqCircularPointS CurrentMidEq = null;
        /// <summary>
        /// One colour per band, indexed by band number in UpdateCtrlPoints, so it needs at least as
        /// many entries as FilterParamList.
        /// </summary>
        public List<Color> EqColorList = new List<Color>();

        /// <summary>
        /// Control points in groups of three per band: slot 3*b is band b's centre, 3*b+1 its left
        /// handle and 3*b+2 its right handle. DrawCtrlPoint and OnMouseDown rely on this order.
        /// </summary>
        protected EqCircularPointS[] EqCircularPointList;
        /// <summary>
        /// Bands used by the curve builders and the control points; GetEqLines needs at least one
        /// entry.
        /// </summary>
        protected List<Filter> FilterParamList = new List<Filter>();

        /// <summary>
        /// When false, the side handles are neither drawn nor hit-tested for dragging.
        /// </summary>
        protected bool IsShowSubCtrlPoint = true; //是否显示两个调节点
        /// <summary>
        /// Baseline with one point per pixel column of GridValueRect. MergeEqLines adds its offset
        /// from the zero-gain line onto the EQ curve, and the X-over display draws it unchanged.
        /// </summary>
        protected Point[] LinePoints;
        /// <summary>
        /// Passed together with raw gain values to TransferValueToRealValue; QValueDecimalOffset
        /// does the same for Q.
        /// </summary>
        protected int LevelDecimalOffset = 2; //增益小数位
        /// <summary>
        /// Point the current drag acts on: either a centre point or a side handle of the current
        /// band.
        /// </summary>
        protected EqCircularPointS MouseEq;

        /// <summary>
        /// GetCtrlPoints copies its Value into BypassAll each time the control points are laid out.
        /// </summary>
        protected NotifyValue<bool> ParamByPassAll; //是否 EQ框图 和 Biquad 带 With All 但激发 整个Eq改变或者 Bypass 属性
        protected int QValueDecimalOffset = 2;

        protected int
            SidePointRadius = 4;    // 两边调节点半径设置 

        /// <summary>
        /// Masked tick count of the last left-button drag passed on. OnMouseMove uses it to limit
        /// OnLeftMouseMove to one call every 20 ms.
        /// </summary>
        protected int TickCount;

        /// <summary>
        /// Static, so every EqDiagram instance shares one drag flag. It is copied to
        /// UFlowLayoutPanel.IsDrawingPoint whenever it changes.
        /// </summary>
        public static bool IsDrawingPoint = false;

        #endregion

        /// <summary>
        /// Response curve for the current paint, held as EqLinePoint objects in pixel coordinates.
        /// Each curve path rebuilds it, and RefreshGraph and DrawCurve read it.
        /// </summary>
        private readonly ArrayList _pointsCur = new ArrayList();
        /// <summary>
        /// Number of sub-steps per segment in RefreshGraph. At 1, each step lands exactly on the
        /// next point, so the spline terms cancel and the curve is drawn as straight segments.
        /// </summary>
        private readonly int _precision = 1;    // 决定外推长度 
        private readonly int _eqAdress = 0;
        private int _gdCurrentEqIndex = 0;
        /// <summary>
        /// A value of 0 or less selects the flat X-over line and disables mouse editing. 31 selects
        /// DrawEqLineNew with its Q table, and any other value selects GetEqLines.
        /// </summary>
        private int _segmentNumber = 8;    // 当 == 0 时为 加载X-Over 的显示 ！！
        /// <summary>
        /// One shifted single-band curve per filter, rebuilt by GetEqLines and summed column by
        /// column.
        /// </summary>
        private readonly List<ArrayList> _listSegment = new List<ArrayList>();
        private readonly int _referenceFre = 200;    //默认参考频率为200Hz。

        /// <summary>
        /// Keeps the drag cursor while the left button is held, even when the pointer leaves every
        /// control point.
        /// </summary>
        private bool _mouseIsDown = false;

        /// <summary>
        /// Both flags are cleared after every EQ curve rebuild; GetCtrlPoints also refreshes
        /// BypassAll from ParamByPassAll.
        /// </summary>
        protected bool ChangeAll = false;
        protected bool BypassAll = false;

        /// <summary>
        /// InitializeComponent runs first, so any size that SetdefautSize sets replaces the 624 by
        /// 188 assigned there.
        /// </summary>
        public EqDiagram()
        {
            InitializeComponent();
            SetdefautSize();
        }

        /// <summary>
        /// Converts a stored integer to its real value by dividing it by
        /// GetMultiple(decimalOffset); the division is done in float, so fractions are kept.
        /// </summary>
        protected float TransferValueToRealValue(int transfer, int decimalOffset)
        {
            float a = GetMultiple(decimalOffset);
            return transfer / a;
        }

        //初始化Eq circular point
        protected void InitEqCircularPointList()
        {
            // Allocates three slots per band to match the centre/left/right layout that
            // UpdateCtrlPoints writes. The size is fixed here, so call this after FilterParamList
            // is filled.
            EqCircularPointList = new EqCircularPointS[FilterParamList.Count * 3];
            for (int i = 0; i < EqCircularPointList.Length; i++)
                EqCircularPointList[i] = new EqCircularPointS();
        }

        //初始化Geq circular point
        protected void InitGeqCircularPointList()
        {
            // Allocates one slot per band, with no side handles.
            EqCircularPointList = new EqCircularPointS[FilterParamList.Count];
            for (int i = 0; i < EqCircularPointList.Length; i++)
                EqCircularPointList[i] = new EqCircularPointS();
        }

        // 将点添加至List pointList中
        protected void PointInsertToList(List<Point> pointList, Point pt)
        {
            // Inserts pt before the first element with a larger X, and drops it when an equal X is
            // met first, so a list sorted by X stays sorted with no duplicate X. An empty list
            // gets pt at index 0. Example: with X values 10, 20, 30, pt.X 25 is inserted at index
            // 2, while pt.X 20 returns without change.
            int iDex = pointList.Count;
            for (int i = 1; i <= pointList.Count; i++)
            {
                if (pt.X < pointList[i - 1].X)
                {
                    iDex = i - 1;
                    break;
                }
                // Reaching the last element without finding a larger X appends pt, unless the last
                // X matches it.
                if (i == pointList.Count)
                {
                    if (pt.X == pointList[i - 1].X)
                        return;
                    break;
                }
                if (pt.X > pointList[i].X && pt.X < pointList[i - 1].X)
                {
                    iDex = i;
                    break;
                }
                if (pt.X == pointList[i].X || pt.X == pointList[i - 1].X)
                {
                    return;
                }
            }

            pointList.Insert(iDex, pt);
        }

        /// <summary>
        /// Shades the area between the curve and the bottom of GridValueRect. The outline joins the
        /// first curve point to the bottom-left corner, runs along the bottom edge to below the
        /// last point and rises to that point. It then adds a cardinal spline through every curve
        /// point, and the bounded region is filled with a brush of alpha 125. Returns without
        /// drawing if no curve was built.
        /// </summary>
        protected void DrawCurve(Graphics g)
        {
            if (_pointsCur.Count == 0)
                return;

            g.SmoothingMode = SmoothingMode.AntiAlias;

            Rectangle rectS = GridValueRect;

            var grpath = new GraphicsPath();
            Point newFirstPoint = new Point((int)((EqLinePoint)_pointsCur[0]).X,
                (int)((EqLinePoint)_pointsCur[0]).Y);
            Point newEndPoint =
                new Point((int)((EqLinePoint)_pointsCur[_pointsCur.Count - 1]).X,
                    (int)((EqLinePoint)_pointsCur[_pointsCur.Count - 1]).Y);
            grpath.AddLine(newFirstPoint, new Point(rectS.Left, rectS.Bottom));
            grpath.AddLine(new Point(rectS.Left, rectS.Bottom), new Point(newEndPoint.X, rectS.Bottom));
            grpath.AddLine(new Point(newEndPoint.X, rectS.Bottom), newEndPoint);

            var newPtList = new Point[_pointsCur.Count];
            for (int i = 0; i < _pointsCur.Count; i++)
                newPtList[i] = new Point((int)((EqLinePoint)_pointsCur[i]).X,
                    (int)((EqLinePoint)_pointsCur[i]).Y);
            grpath.AddCurve(newPtList);
            var region = new Region(grpath);
            g.FillRegion(new SolidBrush(Color.FromArgb(125, 0, 95, 130)), region);
        }


        /// <summary>
        /// The order matters. LinePoints must exist before a curve builder reads them, and the
        /// curve must be built before it is shaded. The control points are laid out and painted
        /// last so they sit on top of the fill.
        /// </summary>
        protected override void Draw(Graphics g)
        {
            UpdateLinePoints();
            // Each of the three branches rebuilds _pointsCur and strokes it.
            if (!(_segmentNumber > 0)) GetXoverLines(g);
            else if (_segmentNumber == 31) DrawEqLineNew(g);
            else GetEqLines(g);
            UpdateCtrlPoints();
            DrawCurve(g);
            DrawCtrlPoint(g);
        }

        #region 初始化线条以及控制点

        //初始化所有的线
        protected virtual void UpdateLinePoints()
        {
            // Builds a flat baseline at the Y of 0 gain, with one point per column from rect.Left
            // to rect.Right inclusive. The method is virtual, so a subclass can supply another
            // shape, which MergeEqLines then adds to the EQ curve.
            Point p0 = new Point((int)GetX(20), (int)GetY(0d));
            Rectangle rect = GridValueRect;
            List<Point> points = new List<Point>(rect.Right - rect.Left);
            for (int x = rect.Left; x <= rect.Right; x++)
            {
                points.Add(new Point(x, p0.Y));
            }

            LinePoints = points.ToArray();
        }

        //初始化控制点
        protected void UpdateCtrlRangePoint(List<Point> pointList, List<Filter> filterParamList)
        {
            // Around each non-bypassed filter's centre column, raises or lowers the points of
            // pointList along a parabola. The parabola reaches the full gain height at the centre
            // and falls to zero about 3.414*q*10 pixels away. The effects of several filters
            // stack, because each pass works on points already moved. Results are clamped to the
            // vertical extent of GridRect.
            Rectangle rect = GridRect;
            // 通过遍历EQ列表来确定控制点坐标值
            foreach (var t in filterParamList)
            {
                if (t.ByPass.Value) continue;
                int freq = t.Freq.Value;
                float gain = TransferValueToRealValue(t.Gain.Value, LevelDecimalOffset);
                float q = TransferValueToRealValue(t.QValue.Value, QValueDecimalOffset);
                Point p0 = new Point((int)GetX(20), (int)GetY(0d));
                Point p1 = new Point((int)GetX(freq), (int)GetY(gain));
                // Y halfway between the zero line and the gain point; the two jump points at plus
                // and minus q*10 pixels sit here.
                int height = p0.Y - (p0.Y - p1.Y) / 2;
                Point jumpToPoint1 = new Point(p1.X - (int)(q * 10), height);
                Point jumpToPoint2 = new Point(p1.X + (int)(q * 10), height);
                int graphHeight = Math.Abs(p0.Y - p1.Y);
                // A Q of 0 would make multiper 0 and divide by zero in tipFactor, so the weight
                // falls back to 1.
                double weight = q * 10;
                if (weight == 0)
                {
                    weight = 1;
                }
                double multiper = 3.414 * weight;
                int radius = (int)(multiper + 1);
                // tipFactor*(dist-multiper)^2 equals graphHeight at dist 0 and 0 at dist multiper.
                // Example: q 1 and graphHeight 40 give weight 10, multiper 34.14, radius 35 and
                // tipFactor about 0.0343. A column 10 pixels off then gets about 20, the same as
                // the jump point, and a column 35 off gets 0.
                double tipFactor = graphHeight / multiper / multiper;
                int leftXbound = p1.X - radius;
                int rightXbound = p1.X + radius;
                for (int x = 0; x < pointList.Count; x++)
                {
                    Point curPt = new Point(pointList[x].X, pointList[x].Y);
                    int maxdot = 0;
                    if (curPt.X >= leftXbound && curPt.X <= rightXbound)
                    {
                        if (curPt.X == p1.X)
                        {
                            maxdot = graphHeight;
                        }
                        else if (curPt.X == jumpToPoint1.X || curPt.X == jumpToPoint2.X)
                        {
                            maxdot = graphHeight / 2;
                        }
                        else
                        {
                            int dist = p1.X - curPt.X;
                            dist = dist > 0 ? dist : dist * -1;
                            maxdot = (int)(tipFactor * Math.Pow((dist - multiper), 2));
                            if (maxdot > graphHeight)
                                maxdot = graphHeight;
                            if (maxdot < 0)
                                maxdot = 0;
                        }
                    }
                    // The sign test truncates gain*5, so any gain above -0.2 counts as a boost and
                    // moves the point up; for example, -0.1 gives -0.5, which truncates to 0.
                    if (maxdot != 0)
                    {
                        //If gain is greater than 0,
                        //Tip1 and Tip2 points will up shift graphHeight pixel,
                        //otherwise Tip1 and Tip2 points will down shift graphHeight pixel.
                        if ((int)(gain * 10 / 2) >= 0)
                        {
                            curPt.Y = curPt.Y - maxdot;
                        }
                        else
                        {
                            curPt.Y = curPt.Y + maxdot;
                        }
                        //If calculated point with the filter applied goes beyond the bounds,
                        //we mark it onto the bounds.
                        curPt.Y = Math.Max(rect.Y, Math.Min(curPt.Y, rect.Bottom));
                        // Point is a value type, so the changed copy has to be written back into
                        // the list.
                        pointList.RemoveAt(x);
                        pointList.Insert(x, curPt);
                    }
                }
            }
        }

        //获取单个圆形控制点
        private Point[] GetCtrlPoints(Filter filterParam)
        {
            // Returns top-left corners for the centre ellipse and for two side handles placed q*10
            // pixels left and right of the centre at half the gain height. For bypassed filters
            // the handles go on the zero line. A handle past the left or right edge of
            // GridValueRect gets X -10.
            Point p0 = new Point((int)GetX(20), (int)GetY(0d));
            Rectangle rect = GridValueRect;
            Point[] eqPoints = new Point[3];
            int freq = filterParam.Freq.Value;
            float gain = TransferValueToRealValue(filterParam.Gain.Value, LevelDecimalOffset);
            float q = TransferValueToRealValue(filterParam.QValue.Value, QValueDecimalOffset);
            eqPoints[0] = new Point((int)GetX(freq), (int)GetY(gain));
            int height = p0.Y - (p0.Y - eqPoints[0].Y) / 2;
            eqPoints[1] = new Point(eqPoints[0].X - (int)(q * 10), height);
            eqPoints[2] = new Point(eqPoints[0].X + (int)(q * 10), height);
            // Shifting by the radius turns the centre pixel into the top-left corner that
            // AddEllipse and the hit tests expect.
            eqPoints[0] = new Point(eqPoints[0].X - CenterPointRadius, eqPoints[0].Y - CenterPointRadius);

            if (filterParam.ByPass.Value)
            {
                eqPoints[1] = new Point(eqPoints[1].X - SidePointRadius, p0.Y - SidePointRadius);
                eqPoints[2] = new Point(eqPoints[2].X - SidePointRadius, p0.Y - SidePointRadius);
            }
            else
            {
                eqPoints[1] = new Point(eqPoints[1].X - SidePointRadius, eqPoints[1].Y - SidePointRadius);
                eqPoints[2] = new Point(eqPoints[2].X - SidePointRadius, eqPoints[2].Y - SidePointRadius);
            }
            eqPoints[1].X = eqPoints[1].X < rect.Left ? -10 : eqPoints[1].X;
            eqPoints[2].X = eqPoints[2].X > rect.Right ? -10 : eqPoints[2].X;

            return eqPoints;
        }

        /// <summary>
        /// Lays out the control points again from the current filter values and requests a repaint.
        /// </summary>
        protected void UpdateControl()
        {
            UpdateCtrlPoints();
            Invalidate();
        }

        //绘制控制点
        protected void DrawCtrlPoint(Graphics g)
        {
            // Paints only the centre points, except for CurrentMidEq. When side handles are shown,
            // a dotted white line joins the centres of its two handles, then the handles are
            // painted and the centre point last, so the centre covers the line. Does nothing until
            // EqCircularPointList is allocated.
            if (EqCircularPointList != null)
            {
                Pen linePen = new Pen(new SolidBrush(Color.White), 1)
                {
                    DashStyle = DashStyle.Dot
                };

                for (int i = 0; i < EqCircularPointList.Length; ++i)
                {
                    EqCircularPointS curPoint = EqCircularPointList[i];
                    if (curPoint.Ismidnumber == 0)
                    {
                        if (curPoint == CurrentMidEq && IsShowSubCtrlPoint)
                        {
                            // Slots i+1 and i+2 are this band's left and right handles. Both have
                            // the diameter set in UpdateCtrlPoints, so one radius serves both ends
                            // of the line.
                            int radius = EqCircularPointList[i + 1].Diameter / 2;
                            g.DrawLine(linePen,
                                new Point(EqCircularPointList[i + 1].Location.X + radius,
                                    EqCircularPointList[i + 1].Location.Y + radius),
                                new Point(EqCircularPointList[i + 2].Location.X + radius,
                                    EqCircularPointList[i + 2].Location.Y + radius));
                            DrawEqCircularPoint(g, EqCircularPointList[i + 1]);
                            DrawEqCircularPoint(g, EqCircularPointList[i + 2]);
                        }
                        DrawEqCircularPoint(g, curPoint);
                    }
                }
            }
        }

        //绘制单个圆形控制点
        private void DrawEqCircularPoint(Graphics g, EqCircularPointS con)
        {
            // Fills the ellipse with a radial gradient, from the main or side colour at the centre
            // to a light grey edge.
            var gp = new GraphicsPath();
            gp.AddEllipse(con.Location.X, con.Location.Y, con.Diameter, con.Diameter);
            PathGradientBrush pgb = new PathGradientBrush(gp)
            {
                CenterColor = con.Ismidnumber == 0 ? con.MainCtrlColor : con.SubCtrlColor,
                SurroundColors = new Color[] { Color.FromArgb(219, 223, 230) }
            };
            // Clipping to GridValueRect hides points pushed outside it, such as a handle parked at
            // X -10. The clip stays set on g after this method returns.
            g.Clip = new Region(GridValueRect);
            DrawHelper.FillPath(g, pgb, gp);
        }

        /// <summary>
        /// Lays out all three slots of every band from the filter values. Centres take the band's
        /// colour from EqColorList and handles are orange. The indexes assume EqCircularPointList
        /// holds three slots per band.
        /// </summary>
        protected void UpdateCtrlPoints()
        {
            for (int i = 0; i < FilterParamList.Count; i++)
            {
                var filter = FilterParamList[i];
                Point[] eqPoints = GetCtrlPoints(filter, i);
                // Ismidnumber 0 marks a centre point; -1 and 1 mark the left and right handles.
                EqCircularPointList[i * 3 + 0].SetMainCtrlPoint(CenterPointRadius * 2, EqColorList[i], i, 0, eqPoints[0]);
                EqCircularPointList[i * 3 + 1].SetSubCtrlPoint(SidePointRadius * 2, Color.Orange, i, -1, eqPoints[1]);
                EqCircularPointList[i * 3 + 2].SetSubCtrlPoint(SidePointRadius * 2, Color.Orange, i, 1, eqPoints[2]);
            }
        }

        //由index 可算出 所属的CircularPoint 
        private Point[] GetCtrlPoints(Filter filterParam, int index)
        {
            // Unlike the overload without an index, this places the handles at the centre's own Y,
            // q*10+20 pixels to each side, and does not move them when they fall off the grid.
            // Example: a centre at (300, 80) with Q 1.0 gives handle pixels 270 and 330. After the
            // radii are subtracted, the Locations are (295, 75), (266, 76) and (326, 76).
            Point p0 = new Point((int)GetX(20), (int)GetY(0d));
            Rectangle rect = GridValueRect;
            Point[] eqPoints = new Point[3];
            int freq = filterParam.Freq.Value;
            float gain = TransferValueToRealValue(filterParam.Gain.Value, LevelDecimalOffset);
            float q = TransferValueToRealValue(filterParam.QValue.Value, QValueDecimalOffset);
            eqPoints[0] = new Point((int)GetX(freq), (int)GetY(gain));
            int height = p0.Y - (p0.Y - eqPoints[0].Y) / 2;
            eqPoints[1] = new Point(eqPoints[0].X - (int)(q * 10) - 20, eqPoints[0].Y);
            eqPoints[2] = new Point(eqPoints[0].X + (int)(q * 10) + 20, eqPoints[0].Y);

            eqPoints[0] = new Point(eqPoints[0].X - CenterPointRadius, eqPoints[0].Y - CenterPointRadius);
            // Copies the shared bypass-all flag each time the control points are laid out.
            BypassAll = ParamByPassAll.Value;
            // Bypassed bands keep their handles on the zero-gain line, while the centre still
            // shows the stored gain.
            if (filterParam.ByPass.Value)
            {
                eqPoints[1] = new Point(eqPoints[1].X - SidePointRadius, p0.Y - SidePointRadius);
                eqPoints[2] = new Point(eqPoints[2].X - SidePointRadius, p0.Y - SidePointRadius);
            }
            else
            {
                eqPoints[1] = new Point(eqPoints[1].X - SidePointRadius, eqPoints[1].Y - SidePointRadius);
                eqPoints[2] = new Point(eqPoints[2].X - SidePointRadius, eqPoints[2].Y - SidePointRadius);
            }

            return eqPoints;
        }
        #endregion

        #region 重载方法

        // 重新 通过 不同的Eq实例化来调整 Index
        protected void ResetCurrentMidEq(Filter filterParam, int index)
        {
            // Paints the band's centre slot red and makes it CurrentMidEq by hit-testing its own
            // top-left corner. If a lower-numbered centre covers the same pixel, that one is
            // selected instead.
            Point[] eqPoints = GetCtrlPoints(filterParam, index);
            EqCircularPointList[index * 3 + 0]
                    .SetMainCtrlPoint(CenterPointRadius * 2, Color.Red, index, 0, eqPoints[0]);
            UpdateCurrentMidEqAndMouseEq(new Point(eqPoints[0].X, eqPoints[0].Y), true);
        }

        /// <summary>
        /// Hit-tests p against each slot's square (from Location to Location+Diameter, edges
        /// included) in slot order and stops at the first match. With isOnlySetCurrentMidEq, only
        /// centre points count and only CurrentMidEq changes. Otherwise a centre starts a drag and
        /// becomes both MouseEq and CurrentMidEq. A side handle starts a drag only if handles are
        /// shown and it belongs to band _gdCurrentEqIndex.
        /// </summary>
        private void UpdateCurrentMidEqAndMouseEq(Point p, bool isOnlySetCurrentMidEq)
        {
            if (EqCircularPointList != null)
            {
                Point pt = PointToClient(MousePosition);
                for (int i = 0; i < EqCircularPointList.Count(); i++)
                {
                    EqCircularPointS curPoint = EqCircularPointList[i];
                    Rectangle rect = new Rectangle(curPoint.Location,
                        new Size(curPoint.Diameter, curPoint.Diameter));
                    if (curPoint.Location.X <= p.X && curPoint.Location.X + curPoint.Diameter >= p.X
                                                   && curPoint.Location.Y <= p.Y &&
                                                   curPoint.Location.Y + curPoint.Diameter >= p.Y)
                    {
                        if (!isOnlySetCurrentMidEq)
                        {
                            if (curPoint.Ismidnumber == 0)
                            {
                                // Sets the static drag flag that OnMouseMove checks before passing
                                // moves to OnLeftMouseMove.
                                IsDrawingPoint = true;    // 记录点击 EQ 端控制点状态
                                UFlowLayoutPanel.IsDrawingPoint = IsDrawingPoint;
                                MouseEq = curPoint;
                                CurrentMidEq = curPoint;
                                break;
                            }
                            else if (IsShowSubCtrlPoint && curPoint.Band == _gdCurrentEqIndex)
                            {
                                IsDrawingPoint = true;
                                UFlowLayoutPanel.IsDrawingPoint = IsDrawingPoint;
                                MouseEq = curPoint;
                                break;
                            }
                        }
                        else
                        {
                            if (curPoint.Ismidnumber == 0)
                            {
                                CurrentMidEq = curPoint;
                                break;
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region 调节杆

        /// <summary>
        /// Sets the grid padding and the default size inside a layout suspension.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            GridPadding = new System.Windows.Forms.Padding(5, 5, 4, 4);
            Name = "EqDiagram";
            Size = new System.Drawing.Size(624, 188);
            ResumeLayout(false);
        }

        #endregion

        #region 线性平滑

        /// <summary>
        /// Solves a tridiagonal system in place by forward elimination and back substitution, using
        /// indexes 1 to n, so the arrays need n+1 entries. On return, b holds the solution and sub
        /// and diag are overwritten. A zero pivot gives infinity or NaN in float rather than an
        /// exception.
        /// </summary>
        private void SolveTridiag(float[] sub, float[] diag, float[] sup, ref float[] b, int n)
        {
            for (int i = 2; i <= n; i++)
            {
                sub[i] = sub[i] / diag[i - 1];
                diag[i] = diag[i] - sub[i] * sup[i - 1];
                b[i] = b[i] - sub[i] * b[i - 1];
            }
            b[n] = b[n] / diag[n];
            for (int i = n - 1; i >= 1; i--)
            {
                b[i] = (b[i] - sup[i] * b[i + 1]) / diag[i];
            }
        }

        /// <summary>
        /// Strokes _pointsCur as a cubic spline whose second derivatives r come from the
        /// tridiagonal system. r stays 0 at both ends, which gives natural end conditions. With
        /// fewer than two points nothing is drawn. Each segment is split into _precision steps, and
        /// each step is drawn as a line from the previous one.
        /// </summary>
        private void RefreshGraph(Graphics g)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Pen pen = new Pen(Color.YellowGreen);
            Pen pen1 = new Pen(Color.YellowGreen, 2f);
            Pen pen2 = new Pen(Color.YellowGreen, 2f);
            Pen lastPen = null;
            Pen curPen = pen1;
            //以二次样条插值算法画曲线
            int count = _pointsCur.Count;
            var y = new float[count];
            var x = new float[count];
            float x0, x1;
            float y0 = 0;
            float x00 = 0;
            int m = count * _precision;
            if (count > 0)
            {
                for (int i = 0; i < count; i++)
                {
                    EqLinePoint p = ((EqLinePoint)_pointsCur[i]);
                    x[i] = p.X;
                    y[i] = p.Y;
                }
                if (count > 1)
                {
                    var r = new float[count];
                    var dx = new float[count];
                    for (int i = 1; i <= count - 1; i++)
                    {
                        dx[i] = x[i] - x[i - 1];
                    }
                    if (count > 2)
                    {
                        var sub = new float[count - 1];
                        var diag = new float[count - 1];
                        var sup = new float[count - 1];
                        for (int i = 1; i <= count - 2; i++)
                        {
                            // In row i, the diagonal is (dx[i]+dx[i+1])/3, the neighbours are
                            // dx/6, and the right side is the change in slope between the two
                            // segments that meet at point i.
                            diag[i] = (dx[i] + dx[i + 1]) / 3;
                            sup[i] = dx[i + 1] / 6;
                            sub[i] = dx[i] / 6;
                            r[i] = (y[i + 1] - y[i]) / dx[i + 1] - (y[i] - y[i - 1]) / dx[i];
                        }
                        // Only the count-2 inner second derivatives are unknown. With exactly two
                        // points this step is skipped and r stays all zero, so the segment is
                        // straight.
                        SolveTridiag(sub, diag, sup, ref r, count - 2);
                    }
                    x00 = x[0];
                    y0 = y[0];
                    try
                    {
                        // A zero-length line marks the first point.
                        g.DrawLine(curPen, (int)x00, (int)y0, (int)x00, (int)y0);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message + " x1={0} y1={1} x2={0} y2={1}", x00, y0);
                    }
                    for (int i = 1; i <= count - 1; i++)
                    {
                        for (int j = 1; j <= _precision; j++)
                        {
                            var dx0 = dx[i] * j / _precision;
                            var dx1 = dx[i] - dx0;
                            // Cubic spline value at x[i-1]+dx0. With _precision 1, dx0 equals
                            // dx[i] and dx1 is 0, so the expression reduces to y[i]. For example,
                            // a segment between points at y 10 and 30 is drawn straight from 10 to
                            // 30.
                            var y1 = ((-r[i - 1] / 6 * (dx1 + dx[i]) * dx0 + y[i - 1]) * dx1
                                      + (-r[i] / 6 * (dx0 + dx[i]) * dx1 + y[i]) * dx0) / dx[i];
                            var x11 = x[i - 1] + dx0;
                            if (lastPen == null || lastPen == pen2)
                                curPen = pen1;
                            else
                                curPen = pen2;
                            lastPen = curPen;
                            try
                            {
                                // Drawing errors are written to the console, and the next step
                                // continues from the computed point.
                                g.DrawLine(curPen, (int)x00, (int)y0, (int)x11, (int)y1);
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine(ex.Message + " x1={0} y1={1} x2={2} y2={3}", x00, y0,
                                    x11, y1);
                            }
                            x00 = x11;
                            y0 = y1;
                        }
                    }
                }
            }
        }

        #endregion

        #region Eq & Xover  相关

        /// <summary>
        /// Selects the curve path in Draw; a value of 0 also stops the hover, press and move
        /// handlers.
        /// </summary>
        protected int SegmentNumber
        {
            get { return _segmentNumber; }
            set
            {
                _segmentNumber = value;
            }
        }

        /// <summary>
        /// Setting the index also makes that band's centre the CurrentMidEq by hit-testing its slot
        /// 3*value. Once EqCircularPointList exists, value must therefore be below the band count.
        /// </summary>
        protected int GdCurrentEqIndex
        {
            get { return _gdCurrentEqIndex; }
            set
            {
                _gdCurrentEqIndex = value;
                if (EqCircularPointList != null)
                    UpdateCurrentMidEqAndMouseEq(EqCircularPointList[value * 3].Location, true);
            }
        }

        /// <summary>
        /// Called before each DrawEqLineNew because _eqAdress is always 0; the method has no body.
        /// </summary>
        private void InitEq()
        {
        }

        #region 整合相应函数

        /// <summary>
        /// Builds the combined response of all bands. dFreq gets the frequency of every pixel
        /// column from GetX(10) to GetX(32000); there must be fewer than 2048 such columns, and
        /// unused entries stay 0 and end the later loop. Each band's frequency, real gain and 1/Q
        /// are passed to UpdateBiquad with the same dMag array. The columns are then turned into
        /// curve points, offset by the baseline and stroked.
        /// </summary>
        public void DrawEqLineNew(Graphics g)
        {
            if (_eqAdress == 0)
            {
                InitEq();
            }

            int minFreq = 10;    // 从 10Hz 开始
            int maxFreq = 32000;    //到 32K 为终点
            int nFreqCount = 2048;    //记录频率值个数
            double[] dMag = new double[nFreqCount];    //记录EQ 计算中用的 EQ值
            double[] dFreq = new double[nFreqCount];

            int nMinX = (int)GetX(minFreq);
            int nMaxX = (int)GetX(maxFreq);
            var nMidY = (int)GetY(0);

            for (int i = 0; i < nMaxX - nMinX; i++)    //绘图区 外缘
            {
                dFreq[i] = GetF(nMinX + i);
            }

            double[] applyEqFixed = new double[2];

            int freqValue = FilterParamList[GdCurrentEqIndex].Freq.Value;
            float gainValue = TransferValueToRealValue(FilterParamList[GdCurrentEqIndex].Gain.Value,
                LevelDecimalOffset);
            float qValue = TransferValueToRealValue(FilterParamList[GdCurrentEqIndex].QValue.Value,
                QValueDecimalOffset);
            // For segment count 31, a Q whose integer part is 0, 1 or 2 becomes 0.2, 0.4 or 0.6;
            // for example, a stored Q of 1.5 becomes 0.4. Larger Q values are kept.
            if (_segmentNumber == 31)
            {
                switch ((int)qValue)
                {
                    case 0:
                        qValue = 0.2f;
                        break;
                    case 1:
                        qValue = 0.4f;
                        break;
                    case 2:
                        qValue = 0.6f;
                        break;
                }
            }

            bool bypass = FilterParamList[GdCurrentEqIndex].ByPass.Value;

            // The Q mapping is repeated inside the loop because qValue is reloaded from each
            // filter.
            for (int i = 0; i < FilterParamList.Count; i++)
            {
                applyEqFixed[0] = i;
                applyEqFixed[1] = FilterParamList[i].Freq.Value;
                applyEqFixed[1] = TransferValueToRealValue(FilterParamList[i].Gain.Value,
                    LevelDecimalOffset);
                float tmpgain =
                    TransferValueToRealValue(FilterParamList[i].Gain.Value, LevelDecimalOffset);
                qValue = TransferValueToRealValue(FilterParamList[i].QValue.Value,
                    QValueDecimalOffset);
                if (_segmentNumber == 31)
                {
                    switch ((int)qValue)
                    {
                        case 0:
                            qValue = 0.2f;
                            break;
                        case 1:
                            qValue = 0.4f;
                            break;
                        case 2:
                            qValue = 0.6f;
                            break;
                    }
                }

                applyEqFixed[1] = 1 / qValue;
                applyEqFixed[1] = FilterParamList[i].ByPass.Value ? 0 : 1;

                // With segment 31, any Q below 1 becomes 0.2, so the reciprocal stays finite. With
                // other segment counts, a Q of 0 passes float infinity.
                UpdateBiquad(FilterParamList[i].Freq.Value, tmpgain, 1 / qValue, dFreq, ref dMag);
            }

            ChangeAll = false;
            BypassAll = false;

            _pointsCur.Clear();

            var pts = new List<Point>();

            var temPoint = new EqLinePoint();
            for (int i = 0; i < dMag.Length; i++)
            {
                // A zero frequency marks the end of the filled columns.
                if (dFreq[i] == 0)
                {
                    break;
                }
                var newEqLPoint = new EqLinePoint((long)GetX(dFreq[i]), (long)GetY(dMag[i]));
                // When a frequency falls in the same column as the previous one, the last curve
                // point is replaced if the new Y lies farther from the zero line than the previous
                // computed Y. Example with the zero line at Y 100: after 70, a new 60 replaces it
                // but a new 80 does not.
                if (newEqLPoint.X == temPoint.X)
                {
                    if (newEqLPoint.Y < nMidY)
                    {
                        if (newEqLPoint.Y < temPoint.Y)
                        {
                            _pointsCur.RemoveAt(_pointsCur.Count - 1);
                            _pointsCur.Add(newEqLPoint);
                            pts.Add(new Point((int)newEqLPoint.X, (int)newEqLPoint.Y));
                        }
                    }
                    else
                    {
                        if (newEqLPoint.Y > temPoint.Y)
                        {
                            _pointsCur.RemoveAt(_pointsCur.Count - 1);
                            _pointsCur.Add(newEqLPoint);
                            pts.Add(new Point((int)newEqLPoint.X, (int)newEqLPoint.Y));
                        }
                    }
                }
                else
                {
                    _pointsCur.Add(newEqLPoint);
                    pts.Add(new Point((int)newEqLPoint.X, (int)newEqLPoint.Y));
                }

                temPoint = newEqLPoint;
            }
            // Adds the baseline's offset from the zero line to each curve point.
            MergeEqLines();

            // The clip starts at the background margins and spans the full width of the control.
            g.Clip = new Region(new Rectangle(BgMargin.Left, BgMargin.Top, Width,
                Height - BgMargin.Top - BgMargin.Bottom));

            RefreshGraph(g);
        }

        /// <summary>
        /// 绘制Xover blank 下的默认线条
        /// </summary>
        private void GetXoverLines(Graphics g)
        {
            // Builds the X-over display: the curve is the baseline itself, with no filter response
            // and no merge.
            _pointsCur.Clear();
            var temPoint = new EqLinePoint();

            for (int i = 0; i < LinePoints.Length; i++)
            {
                temPoint = new EqLinePoint(LinePoints[i].X, LinePoints[i].Y);
                _pointsCur.Add(temPoint);
            }

            g.Clip = new Region(new Rectangle(BgMargin.Left, BgMargin.Top, Width,
                Height - BgMargin.Top - BgMargin.Bottom));

            RefreshGraph(g);
        }

        /// <summary>
        /// 绘制 EQ 的线条
        /// </summary>
        private void GetEqLines(Graphics g)
        {
            // Builds each band's curve at the 200 Hz reference and shifts it to the band's
            // frequency. It then adds up all the bands' offsets from the zero line, column by
            // column.
            _pointsCur.Clear();
            _listSegment.Clear();

            for (int i = 0; i < FilterParamList.Count; i++)
            {
                var tmpPoints = new ArrayList();
                float gain = 0.0f;
                // Bypassed bands contribute a 0 dB curve. Gain is the stored value divided by 100,
                // without GetMultiple.
                if (FilterParamList[i].ByPass.Value)
                    gain = 0.0f;
                else gain = FilterParamList[i].Gain.Value / 100.0f;

                SetInitPoints(_referenceFre,
                    gain,
                    TransferValueToRealValue(FilterParamList[i].QValue.Value,
                        QValueDecimalOffset),
                    FilterParamList[i].ByPass.Value, ref tmpPoints);

                MoveToTrueFre(FilterParamList[i].Freq.Value, ref tmpPoints, i);

                _listSegment.Add(tmpPoints);
            }

            ChangeAll = false;
            BypassAll = false;

            var nMidY = (long)GetY(0);
            // Needs at least one filter. Points are paired by index and take their X from the
            // first band's curve. Example with the zero line at Y 100: band points at 80 and 110
            // give offsets 20 and -10, which sum to 10, so the merged point sits at Y 90.
            for (int i = 0; i < _listSegment[0].Count; i++)
            {
                long lastY = 0;

                for (int j = 0; j < _listSegment.Count; j++)
                {
                    if (i < _listSegment[j].Count)
                        lastY = (long)(lastY + nMidY - ((EqLinePoint)_listSegment[j][i]).Y);
                }
                _pointsCur.Add(new EqLinePoint(((EqLinePoint)_listSegment[0][i]).X, nMidY - lastY));
            }

            MergeEqLines();

            g.Clip = new Region(new Rectangle(BgMargin.Left, BgMargin.Top, Width,
                Height - BgMargin.Top - BgMargin.Bottom));

            RefreshGraph(g);
        }

        /// <summary>
        /// Builds one band's curve centred on initFre. It computes the response with UpdateBiquad
        /// as DrawEqLineNew does, keeps only frequencies at or above initFre, and mirrors each kept
        /// point about the centre column to form the left half. The list comes out ordered left to
        /// right: the mirrored points, then the centre point at GetY(initGain) unless a kept point
        /// already sits in that column, then the right half.
        /// </summary>
        private void SetInitPoints(int initFre, float initGain, float initQValue, bool byPass,
            ref ArrayList pts)
        {
            int minFreq = 10;    // 从 10Hz 开始
            int maxFreq = 32000;    //到 32K 为终点
            int nFreqCount = 2048;    //记录频率值个数
            double[] dMag = new double[nFreqCount];    //记录EQ 计算中用的 EQ值
            double[] dFreq = new double[nFreqCount];

            int nMinX = (int)GetX(minFreq);
            int nMaxX = (int)GetX(maxFreq);
            var nMidY = (int)GetY(0);

            for (int i = 0; i < nMaxX - nMinX; i++) //绘图区 外缘
                dFreq[i] = GetF(nMinX + i);

            double[] applyEqFixed = new double[2];

            int freqValue = initFre;
            float gainValue = initGain;
            float qValue = initQValue;
            applyEqFixed[0] = GdCurrentEqIndex;
            applyEqFixed[1] = freqValue;
            applyEqFixed[1] = gainValue;
            applyEqFixed[1] = 1 / qValue;
            applyEqFixed[1] = byPass ? 0 : 1;

            UpdateBiquad(freqValue, gainValue, 1 / qValue, dFreq, ref dMag);

            var temPoint = new EqLinePoint();

            for (int i = 0; i < dMag.Length; i++)
            {
                if (dFreq[i] == 0)
                {
                    break;
                }
                var newEqLPoint = new EqLinePoint((long)GetX(dFreq[i]), (long)GetY(dMag[i]));
                if (newEqLPoint.X == temPoint.X)
                {
                    if (newEqLPoint.Y < nMidY)
                    {
                        // Uses the same column rule as DrawEqLineNew. The replacement goes through
                        // AddOrReplaceColumn, so it only touches the last kept point when that
                        // point shares the column.
                        if (newEqLPoint.Y < temPoint.Y && dFreq[i] >= initFre)
                            AddOrReplaceColumn(pts, new EqLinePoint((long)newEqLPoint.X, (long)newEqLPoint.Y));
                    }
                    else
                    {
                        if (newEqLPoint.Y > temPoint.Y && dFreq[i] >= initFre)
                            AddOrReplaceColumn(pts, new EqLinePoint((long)newEqLPoint.X, (long)newEqLPoint.Y));
                    }
                }
                else
                {
                    if (dFreq[i] >= initFre)
                        pts.Add(new EqLinePoint((long)newEqLPoint.X, (long)newEqLPoint.Y));
                }
                temPoint = newEqLPoint;
            }

            // Centre of the band in pixels, used as the mirror axis.
            EqLinePoint EqPoint = new EqLinePoint((long)GetX(initFre), (long)GetY(initGain));

            var newInitPoints = new List<EqLinePoint>();
            bool existPoint = false;

            // Mirroring maps X to 2*EqPoint.X - X; for example, with the centre at column 300, a
            // point at 310 gives one at 290 with the same Y.
            foreach (EqLinePoint eqlPt in pts)
            {
                if (eqlPt.X == EqPoint.X)
                {
                    existPoint = true;
                }
                else
                    newInitPoints.Add(new EqLinePoint((eqlPt.X - (eqlPt.X - EqPoint.X) * 2), eqlPt.Y));
            }

            if (!existPoint)
                pts.Insert(0, EqPoint);

            foreach (EqLinePoint p in newInitPoints)
                pts.Insert(0, p);
        }

        // Replaces the last point when it sits in the same pixel column, otherwise appends.
        private static void AddOrReplaceColumn(ArrayList pts, EqLinePoint pt)
        {
            if (pts.Count > 0 && ((EqLinePoint)pts[pts.Count - 1]).X == pt.X)
                pts.RemoveAt(pts.Count - 1);
            pts.Add(pt);
        }

        /// <summary>
        /// Shifts a curve built at the 200 Hz reference sideways by the pixel distance between the
        /// reference and fre. It then drops points outside the columns for 10 Hz to 32 kHz and pads
        /// both ends with zero-line points, one per column. Example: with the reference at column
        /// 200 and fre at 260, every point moves 60 columns right. Throws if no point is left after
        /// the drop.
        /// </summary>
        private void MoveToTrueFre(float fre, ref ArrayList pts, int index)
        {
            var newFre = (int)GetX(fre);
            var refFre = (int)GetX(_referenceFre);
            var diff = newFre - refFre;
            var minFreq = GetX(10);
            var maxFreq = GetX(32000);

            var nMidY = (long)GetY(0);

            var rmPt = new List<EqLinePoint>();

            foreach (EqLinePoint pt in pts)
            {
                // EqLinePoint is a class, so changing X inside the loop changes the stored points.
                pt.X += diff;

                if (pt.X < minFreq || pt.X > maxFreq)
                    rmPt.Add(pt);
            }

            // Removal happens after the loop because an ArrayList cannot be changed while it is
            // being enumerated.
            for (int i = 0; i < rmPt.Count; i++)
                pts.Remove(rmPt[i]);

            long minX = ((EqLinePoint)pts[0]).X;

            // minFreq and maxFreq here are pixel columns, not frequencies.
            for (long i = minX - 1; i >= minFreq; i--)
                pts.Insert(0, new EqLinePoint(i, nMidY));

            long maxX = ((EqLinePoint)pts[pts.Count - 1]).X;
            for (long i = maxX + 1; i <= maxFreq; i++)
                pts.Add(new EqLinePoint(i, nMidY));
        }

        /// <summary>
        /// 当副Eq带 Xover时的查分计算
        /// </summary>
        private void MergeEqLines()
        {
            // Adds the baseline shape to the curve. Starting from the first curve point in the
            // baseline's first column, each point gains LinePoints[k].Y minus the zero-line Y,
            // pairing by position. With the base UpdateLinePoints every offset is 0, so the curve
            // is unchanged. If no column matches, pairing starts at index 0.
            if (LinePoints == null || LinePoints.Length == 0) return;

            var nMidY = (int)GetY(0);
            int nStart = 0;
            for (int i = 0; i < _pointsCur.Count; i++)
            {
                if (LinePoints[0].X == ((EqLinePoint)_pointsCur[i]).X)
                {
                    nStart = i;
                    break;
                }
            }

            int len = _pointsCur.Count;
            if (_pointsCur.Count > LinePoints.Length)
            {
                len = LinePoints.Length;
            }
            for (int i = nStart; i < len; i++)
            {
                ((EqLinePoint)_pointsCur[i]).Y = ((EqLinePoint)_pointsCur[i]).Y + LinePoints[i - nStart].Y -
                                                 nMidY;
            }
        }

        #endregion

        #endregion

        #region 鼠标事件
        /// <summary>
        /// Updates the cursor and passes throttled left-button drags on. Ignored when
        /// Win32.LockControl is set, Win32.IsAdmin is false, or the segment count is 0.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (Win32.LockControl || !Win32.IsAdmin) return;
            if (SegmentNumber == 0) return;
            Point pt = PointToClient(MousePosition);
            var isChanged = false;
            for (int i = 0; i < EqCircularPointList.Count(); i++)
            {
                EqCircularPointS curPoint = EqCircularPointList[i];
                Rectangle rect = new Rectangle(curPoint.Location, new Size(curPoint.Diameter, curPoint.Diameter));
                if (curPoint.Location.X <= e.X && curPoint.Location.X + curPoint.Diameter >= e.X
                && curPoint.Location.Y <= e.Y && curPoint.Location.Y + curPoint.Diameter >= e.Y)
                {
                    // Centre points show a move cursor, and the current band's handles show a
                    // horizontal-resize cursor. Each test is skipped while the other cursor is
                    // active, so a cursor set over one kind of point is kept while passing over
                    // the other.
                    if (Cursor != Cursors.SizeWE && curPoint.Ismidnumber == 0)
                        Cursor = Cursors.SizeAll;
                    else if (Cursor != Cursors.SizeAll && curPoint.Band == GdCurrentEqIndex && IsShowSubCtrlPoint)
                        Cursor = Cursors.SizeWE;
                    isChanged = true;
                    break;
                }
            }
            // Outside all points, the cursor resets only when no button press is in progress.
            if (!isChanged && !_mouseIsDown)
            {
                Cursor = Cursors.Default;
            }
            if (e.Button == MouseButtons.Left && IsDrawingPoint)
            {
                // Masking clears the sign bit, so the tick count stays non-negative after
                // Environment.TickCount wraps. Moves less than 20 ms after the last one passed on
                // are dropped; a negative difference after a wrap lets the move through.
                var now = Environment.TickCount & Int32.MaxValue;
                if (now - TickCount >= 0 && now - TickCount < 20)
                    return;
                TickCount = Environment.TickCount & Int32.MaxValue;
                OnLeftMouseMove(e);
            }
        }

        /// <summary>
        /// Hook for subclasses to apply a drag. The base version does nothing, and its result is
        /// not used here.
        /// </summary>
        protected virtual bool OnLeftMouseMove(MouseEventArgs e)
        {
            return true;
        }

        /// <summary>
        /// Hover events are not passed on when the segment count is 0.
        /// </summary>
        protected override void OnMouseHover(EventArgs e)
        {
            if (SegmentNumber == 0) return;
            base.OnMouseHover(e);
        }

        /// <summary>
        /// A left press hit-tests to start a drag and pick MouseEq. For any button, pressing a
        /// centre point then makes its band current through GdCurrentEqIndex, using the slot index
        /// divided by 3; for example, slot 6 is band 2's centre.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (Win32.LockControl || !Win32.IsAdmin) return;
            if (SegmentNumber == 0) return;
            if (e.Button == MouseButtons.Left)
            {
                _mouseIsDown = true;
                var pt = new Point(e.Location.X, e.Location.Y);
                UpdateCurrentMidEqAndMouseEq(pt, false);
            }
            base.OnMouseDown(e);

            for (int i = 0; i < EqCircularPointList.Count(); i++)
            {
                EqCircularPointS curPoint = EqCircularPointList[i];
                if (curPoint.Location.X <= e.X && curPoint.Location.X + curPoint.Diameter >= e.X
                    && curPoint.Location.Y <= e.Y && curPoint.Location.Y + curPoint.Diameter >= e.Y)
                    if (curPoint.Ismidnumber == 0)
                    {
                        GdCurrentEqIndex = i / 3;
                        return;
                    }
            }
        }

        /// <summary>
        /// Ends any drag and clears the shared flag. Unlike the other handlers, this one does not
        /// check Win32.LockControl or IsAdmin.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (SegmentNumber == 0) return;
            IsDrawingPoint = false;
            UFlowLayoutPanel.IsDrawingPoint = IsDrawingPoint;
            _mouseIsDown = false;
            base.OnMouseUp(e);
        }
        #endregion

        #region 内部类

        /// <summary>
        /// One drawn control point: the band it belongs to, its role, the top-left corner and size
        /// of its bounding square, and its colour.
        /// </summary>
        public class EqCircularPointS
        {
            public int Band;
            public int Diameter;
            /// <summary>
            /// 0 for a band's centre point, -1 for its left handle and 1 for its right handle.
            /// </summary>
            public int Ismidnumber;
            /// <summary>
            /// Top-left corner of the bounding square, not the centre.
            /// </summary>
            public Point Location;
            public Color MainCtrlColor;
            public Color SubCtrlColor;

            /// <summary>
            /// Each setter writes only its own colour field and leaves the other unchanged.
            /// </summary>
            public void SetMainCtrlPoint(int tdiameter, Color tmainCtrlColor,
                int tband, int tismidnumber, Point tpoint)
            {
                this.Diameter = tdiameter;
                this.MainCtrlColor = tmainCtrlColor;
                this.Band = tband;
                this.Ismidnumber = tismidnumber;
                this.Location = tpoint;
            }

            public void SetSubCtrlPoint(int tdiameter, Color tsubCtrlColor,
                int tband, int tismidnumber, Point tpoint)
            {
                this.Diameter = tdiameter;
                this.SubCtrlColor = tsubCtrlColor;
                this.Band = tband;
                this.Ismidnumber = tismidnumber;
                this.Location = tpoint;
            }
        }

        // 内部类
        private class EqLinePoint
        {
            /// <summary>
            /// A class rather than a struct, so changing X or Y on a stored point changes the list
            /// entry itself.
            /// </summary>
            public long X;
            public long Y;
            public readonly int PtSize = 4;

            public EqLinePoint(long a, long b)
            {
                X = a;
                Y = b;
            }

            public EqLinePoint()
            {
                X = 0;
                Y = 0;
            }

            /// <summary>
            /// True when (a, b) lies in the square of half-width PtSize around the point, edges
            /// included; for example, a point at (100, 50) contains (104, 46) but not (105, 50).
            /// </summary>
            public bool Within(long a, long b)
            {
                if (a >= X - PtSize && b >= Y - PtSize && a <= X + PtSize && b <= Y + PtSize)
                    return true;
                return false;
            }
        }

        #endregion

        #region 枚举

        /// <summary>
        /// The values start at 1, so a zero value matches none of them.
        /// </summary>
        private enum EqPar    // 为了记录 Eq Xml数据 设置的配置文件
        {
            EqFrequency = 1,
            EqGain = 2,
            EqQ = 3,
            EqBypass = 4,
            EqType = 5
        }

        #endregion
    }
}
