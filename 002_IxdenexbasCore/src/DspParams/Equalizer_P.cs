using System.Collections.Generic;
using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// Parametric EQ of a channel. (Minimal: only the members the gui's PeqDiagram uses; the
    /// parameter model completes it.)
    /// </summary>
    public class Equalizer_P
    {
        public NotifyValue<bool> ByPassAll = new NotifyValue<bool>();
        public List<Filter> EQFilter = new List<Filter>();
    }
}
