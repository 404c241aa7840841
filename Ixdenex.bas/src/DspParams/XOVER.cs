using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>Crossover of a channel.</summary>
    public class XOVER : BaseParam
    {
        /// <summary>
        /// Spelled ByPass here but Bypass in AGC and Compress; code that matches fields by name
        /// must use this spelling.
        /// </summary>
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();
    }
}
