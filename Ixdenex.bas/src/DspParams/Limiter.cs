using System;
using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>Limiter of a channel; the threshold is stored times 10, the decay in ms.</summary>
    public class Limiter : BaseParam
    {
        public NotifyValue<int> LThresHold = new NotifyValue<int>(-600, 0, 0);
        public NotifyValue<int> LDecay = new NotifyValue<int>(10, 5000, 100);
        [NonSerialized] public NotifyValue<float> EffectsDis = new NotifyValue<float>(-72f, 0f, 0f);
        [NonSerialized] public NotifyValue<float> OutputMeter = new NotifyValue<float>(-72f, 0f, -72f);
        public NotifyValue<bool> Bypass = new NotifyValue<bool>();
    }
}
