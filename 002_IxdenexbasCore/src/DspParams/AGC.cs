using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// Automatic gain control of a channel; threshold, ratio and target level are stored times 10.
    /// (Minimal: only the members the gui's AgcDiagram uses; the parameter model completes it.)
    /// </summary>
    public class AGC
    {
        public NotifyValue<int> Threshold = new NotifyValue<int>();
        public NotifyValue<int> Ratio = new NotifyValue<int>();
        public NotifyValue<int> TargetLevel = new NotifyValue<int>();
    }
}
