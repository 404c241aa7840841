using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// One EQ band. Gain and QValue are stored times 100. (Minimal: only the members the gui's
    /// EqDiagram uses; the parameter model completes it.)
    /// </summary>
    public class Filter
    {
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();
        public NotifyValue<ushort> Freq = new NotifyValue<ushort>();
        public NotifyValue<int> Gain = new NotifyValue<int>();
        public NotifyValue<int> QValue = new NotifyValue<int>();
    }
}
