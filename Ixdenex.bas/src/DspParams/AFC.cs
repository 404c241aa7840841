using System.Collections.Generic;
using System.Linq;
using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>The feedback suppressor ("AFC"): its notch filters, of which EQNum are used, and its return row in the main matrix.</summary>
    public class AFC : BaseParam
    {
        public NotifyValue<int> InMixerIndex = new NotifyValue<int>();
        public NotifyValue<short> Threshold = new NotifyValue<short>(-600, 0, -300);
        public NotifyValue<short> Limiter = new NotifyValue<short>(-600, 0, 0);
        public NotifyValue<short> AFCType = new NotifyValue<short>();
        public NotifyValue<int> EQNum = new NotifyValue<int>(8);
        public List<Filter> EQFilter = Enumerable.Range(0, 8).Select(i => new Filter(1000)).ToList();
    }
}
