using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>The ducker ("InDucker"); the threshold is stored times 10.</summary>
    public class Ducker : BaseParam
    {
        public NotifyValue<short> ThresHold = new NotifyValue<short>(-600, 0, -300);
    }
}
