using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.bas.NetData;

namespace Ixdenex.gui.UserControls.Diagram
{
    /// <summary>
    /// Reads and writes the scaled integer parameter boxes the diagrams draw.
    /// </summary>
    internal static class DiagramValue
    {
        /// <summary>The real value of a box stored times scale.</summary>
        public static float Get(INotifyValue value, float scale)
        {
            return Convert.ToSingle(value.Value) / scale;
        }

        /// <summary>Stores real times scale, kept within the box's range when it has one.</summary>
        public static void Set(INotifyValue value, double real, double scale)
        {
            double raw = Math.Round(real * scale);
            double max = Convert.ToDouble(value.Max), min = Convert.ToDouble(value.Min);
            if (max > min) raw = Math.Max(min, Math.Min(max, raw));
            value.Value = raw;
        }

        /// <summary>The input (x) range of a transfer chart, lowest first.</summary>
        public static void XRange(DiagramBase diagram, out float min, out float max)
        {
            var rect = diagram.GridValueRect;
            float left = diagram.GetFreqByHorizontalPoint(rect.Left), right = diagram.GetFreqByHorizontalPoint(rect.Right);
            min = Math.Min(left, right);
            max = Math.Max(left, right);
        }
    }

    /// <summary>
    /// Redraws a diagram (on its own thread) whenever one of the boxes it was last given changes;
    /// giving new boxes lets go of the old ones. Null boxes (no parameter set) are skipped.
    /// </summary>
    internal sealed class DiagramWatch
    {
        private INotifyValue[] _values = new INotifyValue[0];
        private Control _diagram;

        public void Set(Control diagram, params INotifyValue[] values)
        {
            foreach (var value in _values) value.PropertyChanged -= Changed;
            _diagram = diagram;
            _values = values.Where(v => v != null).ToArray();
            foreach (var value in _values) value.PropertyChanged += Changed;
            diagram.Invalidate();
        }

        private void Changed(object sender, PropertyChangedEventArgs e)
        {
            if (_diagram.IsHandleCreated) _diagram.BeginInvoke(new Action(_diagram.Invalidate));
        }
    }
}
