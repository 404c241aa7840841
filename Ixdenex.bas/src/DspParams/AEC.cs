using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>The echo canceller ("AEC") and its return row in the main matrix.</summary>
    public class AEC : BaseParam
    {
        public NotifyValue<int> InMixerIndex = new NotifyValue<int>();
        public NotifyValue<short> AECLevel = new NotifyValue<short>();
        public NotifyValue<short> AECNsLevel = new NotifyValue<short>();
    }
}
