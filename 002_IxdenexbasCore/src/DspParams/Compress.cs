using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// Compressor of a channel; threshold and ratio are stored times 10, the make-up gain times
    /// 100. (Minimal: only the members the gui's CompDiagram uses; the parameter model completes it.)
    /// </summary>
    public class Compress
    {
        public NotifyValue<int> CThresHold = new NotifyValue<int>();
        public NotifyValue<int> CRatio = new NotifyValue<int>();
        public NotifyValue<int> CGain = new NotifyValue<int>();
    }
}
