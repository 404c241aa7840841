using System.Collections.Generic;
using System.Linq;
using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>Parametric EQ of a channel ("INPEQ5"): five bands.</summary>
    public class Equalizer_P : BaseParam
    {
        public NotifyValue<bool> ByPassAll = new NotifyValue<bool>();
        public List<Filter> EQFilter = new ushort[] { 100, 300, 1000, 3000, 10000 }.Select(f => new Filter(f)).ToList();
    }
}
