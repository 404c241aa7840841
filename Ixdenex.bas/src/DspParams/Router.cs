using System.Linq;
using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>A router: each entry is the number of the source an output of the router takes.</summary>
    public class Router : BaseParam
    {
        public NotifyValue<int>[] RouterOuterArray;

        public Router() : this(0) { }

        public Router(int count)
        {
            RouterOuterArray = Enumerable.Range(0, count).Select(i => new NotifyValue<int>()).ToArray();
        }
    }
}
