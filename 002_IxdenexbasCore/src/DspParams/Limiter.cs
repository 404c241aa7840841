using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// Limiter of an output; the threshold is stored times 10. (Minimal: only the member the
    /// gui's LimiterDiagram uses; the parameter model completes it.)
    /// </summary>
    public class Limiter
    {
        public NotifyValue<int> LThresHold = new NotifyValue<int>();
    }
}
