using System;
using System.Drawing;
using Ixdenex.bas.DspParams;

namespace Ixdenex.gui.UserControls.Diagram
{
    /// <summary>
    /// Compressor transfer curve: output = input + gain below the threshold, and above it the
    /// rise is divided by the ratio. Dragging the knee sets the threshold, dragging the top end
    /// sets the ratio. Threshold and ratio are stored times 10, the gain times 100.
    /// </summary>
    public class CompDiagram : DynamicDiagram
    {
        private readonly DiagramWatch _watch = new DiagramWatch();
        private Compress _compParam;

        public Compress CompParam
        {
            get { return _compParam; }
            set
            {
                _compParam = value;
                _watch.Set(this, value?.CThresHold, value?.CRatio, value?.CGain);
            }
        }

        protected override void UpdateLineAndPoint()
        {
            DiagramValue.XRange(this, out float min, out float max);
            float t = min, r = 1, g = 0;
            if (_compParam != null)
            {
                t = DiagramValue.Get(_compParam.CThresHold, 10);
                r = Math.Max(1, DiagramValue.Get(_compParam.CRatio, 10));
                g = DiagramValue.Get(_compParam.CGain, 100);
            }
            LinePoints[0] = GetPointByFreqGain(min, min + g);
            LinePoints[1] = GetPointByFreqGain(t, t + g);
            LinePoints[2] = GetPointByFreqGain(max, t + (max - t) / r + g);
            UpdateCtrlPointPath(CtrlPointPaths[0], LinePoints[1], _compParam != null);
            UpdateCtrlPointPath(CtrlPointPaths[1], LinePoints[2], _compParam != null);
        }

        protected override void UpdateParamValueByCtrlPoint(Point point)
        {
            if (_compParam == null) return;
            DiagramValue.XRange(this, out float min, out float max);
            float t = DiagramValue.Get(_compParam.CThresHold, 10);
            if (IsControlPoints[0])
                DiagramValue.Set(_compParam.CThresHold, GetFreqByHorizontalPoint(point.X), 10);
            else if (IsControlPoints[1])
            {
                float rise = GetGainByVerticalPoint(point.Y) - DiagramValue.Get(_compParam.CGain, 100) - t;
                if (rise > 0) DiagramValue.Set(_compParam.CRatio, Math.Max(1, (max - t) / rise), 10);
            }
            Invalidate();
        }
    }
}
