using System.Drawing;
using Ixdenex.bas.DspParams;

namespace Ixdenex.gui.UserControls.Diagram
{
    /// <summary>
    /// Limiter transfer curve: output = input up to the threshold, flat above it. Dragging the
    /// knee sets the threshold (stored times 10).
    /// </summary>
    public class LimiterDiagram : DynamicDiagram
    {
        private readonly DiagramWatch _watch = new DiagramWatch();
        private Limiter _limitParam;

        protected override int CtrlPointNumber => 1;

        public Limiter LimitParam
        {
            get { return _limitParam; }
            set
            {
                _limitParam = value;
                _watch.Set(this, value?.LThresHold);
            }
        }

        protected override void UpdateLineAndPoint()
        {
            DiagramValue.XRange(this, out float min, out float max);
            // With no parameter the knee sits at the right end, and the curve is a plain diagonal.
            float t = _limitParam == null ? max : DiagramValue.Get(_limitParam.LThresHold, 10);
            // Three points: the diagonal from (min, min) to the knee (t, t), then flat at t out to
            // max.
            LinePoints[0] = GetPointByFreqGain(min, min);
            LinePoints[1] = GetPointByFreqGain(t, t);
            LinePoints[2] = GetPointByFreqGain(max, t);
            UpdateCtrlPointPath(CtrlPointPaths[0], LinePoints[1], _limitParam != null);
        }

        protected override void UpdateParamValueByCtrlPoint(Point point)
        {
            if (_limitParam == null || !IsControlPoints[0]) return;
            // Only the horizontal position of the drag sets the threshold; the vertical position
            // is ignored.
            DiagramValue.Set(_limitParam.LThresHold, GetFreqByHorizontalPoint(point.X), 10);
            Invalidate();
        }
    }
}
