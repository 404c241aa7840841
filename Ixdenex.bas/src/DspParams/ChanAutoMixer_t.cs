using System;
using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>One auto-mixer input: whether it takes part, its gain (times 100), priority and meters (times 100).</summary>
    public class ChanAutoMixer_t : BaseParam
    {
        public NotifyValue<bool> AutoMix = new NotifyValue<bool>();
        public NotifyValue<int> Gain = new NotifyValue<int>(-7200, 1200, 0);
        public NotifyValue<int> Priority = new NotifyValue<int>(0, 10, 0);
        [NonSerialized] public NotifyValue<float> MixInMeter = new NotifyValue<float>(-7200f, 0f, -7200f);
        [NonSerialized] public NotifyValue<float> MixGainMeter = new NotifyValue<float>(-7200f, 0f, 0f);
    }
}
