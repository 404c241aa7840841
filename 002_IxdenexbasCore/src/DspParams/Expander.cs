using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// Expander of a channel; threshold and ratio are stored times 10. (Minimal: only the members
    /// the gui's ExpanderDiagram uses; the parameter model completes it.)
    /// </summary>
    public class Expander
    {
        public NotifyValue<int> EThresHold = new NotifyValue<int>();
        public NotifyValue<int> ERatio = new NotifyValue<int>();
    }
}
