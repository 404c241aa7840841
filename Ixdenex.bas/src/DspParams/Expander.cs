using System;
using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>Expander of a channel; threshold and ratio are stored times 10, times in ms.</summary>
    public class Expander : BaseParam
    {
        public NotifyValue<int> EThresHold = new NotifyValue<int>(-900, 0, -600);
        public NotifyValue<int> ERatio = new NotifyValue<int>(10, 1000, 20);
        public NotifyValue<int> EAttack = new NotifyValue<int>(1, 1000, 10);
        public NotifyValue<int> EDecay = new NotifyValue<int>(10, 5000, 100);
        [NonSerialized] public NotifyValue<float> GR = new NotifyValue<float>(-72f, 0f, 0f);
        public NotifyValue<bool> Bypass = new NotifyValue<bool>();
    }
}
