/*
 * A channel delay module whose only parameter is its bypass switch.
 */
using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>Delay of a channel.</summary>
    public class Delay : BaseParam
    {
        /// <summary>
        /// BaseParam's field walk names this box "ByPass" in commands and files.
        /// </summary>
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();
    }
}
