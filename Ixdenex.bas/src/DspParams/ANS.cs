using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>The noise suppressor ("InANS") and its return row in the main matrix.</summary>
    public class ANS : BaseParam
    {
        public NotifyValue<int> InMixerIndex = new NotifyValue<int>();
        public NotifyValue<short> ANSLevel = new NotifyValue<short>();
    }
}
