using System;
using System.ComponentModel;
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

        /// <summary>The output (y) level at a pixel row of a transfer chart.</summary>
        public static float YAt(DiagramBase diagram, int y)
        {
            return diagram.GetGainByVerticalPoint(y);
        }

        public static void Watch(PropertyChangedEventHandler handler, bool on, params INotifyValue[] values)
        {
            foreach (var value in values)
                if (on) value.PropertyChanged += handler;
                else value.PropertyChanged -= handler;
        }
    }
}
