using System;
using System.Drawing;
using Ixdenex.bas.DspParams;

namespace Ixdenex.gui.UserControls.Diagram
{
    /// <summary>
    /// AGC transfer curve: above the threshold the output is pulled towards the target level,
    /// output = target + (input - target) / ratio; below it the gain reached at the threshold is
    /// kept. Dragging the knee sets the threshold, dragging the top end sets the ratio. Threshold,
    /// ratio and target level are stored times 10.
    /// </summary>
    public class AgcDiagram : DynamicDiagram
    {
        private readonly DiagramWatch _watch = new DiagramWatch();
        private AGC _agcParam;

        public AGC AgcParam
        {
            get { return _agcParam; }
            set
            {
                _agcParam = value;
                _watch.Set(this, value?.Threshold, value?.Ratio, value?.TargetLevel);
            }
        }

        protected override void UpdateLineAndPoint()
        {
            DiagramValue.XRange(this, out float min, out float max);
            float t = min, r = 1, target = 0;
            if (_agcParam != null)
            {
                t = DiagramValue.Get(_agcParam.Threshold, 10);
                r = Math.Max(1, DiagramValue.Get(_agcParam.Ratio, 10));
                target = DiagramValue.Get(_agcParam.TargetLevel, 10);
            }
            float knee = target + (t - target) / r;
            LinePoints[0] = GetPointByFreqGain(min, min + knee - t);
            LinePoints[1] = GetPointByFreqGain(t, knee);
            LinePoints[2] = GetPointByFreqGain(max, target + (max - target) / r);
            UpdateCtrlPointPath(CtrlPointPaths[0], LinePoints[1], _agcParam != null);
            UpdateCtrlPointPath(CtrlPointPaths[1], LinePoints[2], _agcParam != null);
        }

        protected override void UpdateParamValueByCtrlPoint(Point point)
        {
            if (_agcParam == null) return;
            DiagramValue.XRange(this, out float min, out float max);
            if (IsControlPoints[0])
                DiagramValue.Set(_agcParam.Threshold, GetFreqByHorizontalPoint(point.X), 10);
            else if (IsControlPoints[1])
            {
                float target = DiagramValue.Get(_agcParam.TargetLevel, 10);
                float rise = GetGainByVerticalPoint(point.Y) - target;
                if (rise != 0 && (max - target) / rise >= 1) DiagramValue.Set(_agcParam.Ratio, (max - target) / rise, 10);
            }
            Invalidate();
        }
    }
}
