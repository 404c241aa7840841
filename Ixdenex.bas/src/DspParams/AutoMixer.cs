using System.Collections.Generic;
using System.Linq;
using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>The auto mixer ("AutoMixer"): one entry per input it can take; InMixerIndex is its return row in the main matrix.</summary>
    public class AutoMixer : BaseParam
    {
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();
        public NotifyValue<int> InMixerIndex = new NotifyValue<int>();
        public List<ChanAutoMixer_t> ChanList;

        public AutoMixer() : this(0, 0) { }

        public AutoMixer(int channels, int inMixerIndex)
        {
            InMixerIndex.Value = inMixerIndex;
            ChanList = Enumerable.Range(0, channels).Select(i => new ChanAutoMixer_t()).ToList();
        }
    }
}
