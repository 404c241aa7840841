using System.Collections.Generic;
using System.Linq;
using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>Graphic EQ of a channel ("OUTPEQ31"): 31 band gains (times 100) sharing one bandwidth.</summary>
    public class Equalizer_G : BaseParam
    {
        public NotifyValue<bool> ByPassAll = new NotifyValue<bool>();
        public List<NotifyValue<int>> GEQGain = Enumerable.Range(0, 31).Select(i => new NotifyValue<int>(-1500, 1500, 0)).ToList();
        public NotifyValue<int> Bandwidth = new NotifyValue<int>(10, 2000, 100);
    }
}
