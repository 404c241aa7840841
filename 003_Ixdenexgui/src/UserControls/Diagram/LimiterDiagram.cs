using System;
using System.ComponentModel;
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
        private Limiter _limitParam;

        protected override int CtrlPointNumber => 1;

        public Limiter LimitParam
        {
            get { return _limitParam; }
            set
            {
                if (_limitParam != null) DiagramValue.Watch(Param_Changed, false, _limitParam.LThresHold);
                _limitParam = value;
                if (_limitParam != null) DiagramValue.Watch(Param_Changed, true, _limitParam.LThresHold);
                Invalidate();
            }
        }

        private void Param_Changed(object sender, PropertyChangedEventArgs e)
        {
            if (IsHandleCreated) BeginInvoke(new Action(Invalidate));
        }

        protected override void UpdateLineAndPoint()
        {
            DiagramValue.XRange(this, out float min, out float max);
            float t = _limitParam == null ? max : DiagramValue.Get(_limitParam.LThresHold, 10);
            LinePoints[0] = GetPointByFreqGain(min, min);
            LinePoints[1] = GetPointByFreqGain(t, t);
            LinePoints[2] = GetPointByFreqGain(max, t);
            UpdateCtrlPointPath(CtrlPointPaths[0], LinePoints[1], _limitParam != null);
        }

        protected override void UpdateParamValueByCtrlPoint(Point point)
        {
            if (_limitParam == null || !IsControlPoints[0]) return;
            DiagramValue.Set(_limitParam.LThresHold, GetFreqByHorizontalPoint(point.X), 10);
            Invalidate();
        }
    }
}
