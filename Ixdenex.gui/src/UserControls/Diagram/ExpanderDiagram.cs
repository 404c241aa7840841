using System;
using System.Drawing;
using Ixdenex.bas.DspParams;

namespace Ixdenex.gui.UserControls.Diagram
{
    /// <summary>
    /// Expander transfer curve: output = input above the threshold, and below it the fall is
    /// multiplied by the ratio. Dragging the knee sets the threshold, dragging the bottom end sets
    /// the ratio. Both are stored times 10.
    /// </summary>
    public class ExpanderDiagram : DynamicDiagram
    {
        private readonly DiagramWatch _watch = new DiagramWatch();
        private Expander _expParam;

        public Expander ExpParam
        {
            get { return _expParam; }
            set
            {
                _expParam = value;
                _watch.Set(this, value?.EThresHold, value?.ERatio);
            }
        }

        protected override void UpdateLineAndPoint()
        {
            DiagramValue.XRange(this, out float min, out float max);
            float t = min, r = 1;
            if (_expParam != null)
            {
                t = DiagramValue.Get(_expParam.EThresHold, 10);
                r = Math.Max(1, DiagramValue.Get(_expParam.ERatio, 10));
            }
            LinePoints[0] = GetPointByFreqGain(t + (min - t) / r, min);
            LinePoints[1] = GetPointByFreqGain(t, t);
            LinePoints[2] = GetPointByFreqGain(max, max);
            UpdateCtrlPointPath(CtrlPointPaths[0], LinePoints[1], _expParam != null);
            UpdateCtrlPointPath(CtrlPointPaths[1], LinePoints[0], _expParam != null);
        }

        protected override void UpdateParamValueByCtrlPoint(Point point)
        {
            if (_expParam == null) return;
            float t = DiagramValue.Get(_expParam.EThresHold, 10);
            float x = GetFreqByHorizontalPoint(point.X);
            if (IsControlPoints[0])
                DiagramValue.Set(_expParam.EThresHold, x, 10);
            else if (IsControlPoints[1] && x < t)
                DiagramValue.Set(_expParam.ERatio, Math.Max(1, (t - GetGainByVerticalPoint(point.Y)) / (t - x)), 10);
            Invalidate();
        }
    }
}
