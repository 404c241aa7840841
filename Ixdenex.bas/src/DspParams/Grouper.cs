using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>A group master: a gain offset (times 100) and a mute.</summary>
    public class Grouper : BaseParam
    {
        public NotifyValue<int> Gain = new NotifyValue<int>(-8400, 0, 0);
        public NotifyValue<bool> Mute = new NotifyValue<bool>();
    }
}
