using System;
using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>Automatic gain control of a channel; threshold, ratio and target level are stored times 10.</summary>
    public class AGC : BaseParam
    {
        /// <summary>
        /// Stored times 10: the start value -400 is -40.0, and the range -900 to 0 is -90.0 to 0.
        /// </summary>
        public NotifyValue<int> Threshold = new NotifyValue<int>(-900, 0, -400);
        /// <summary>
        /// Also times 10: 20 is a ratio of 2.0, and the range runs from 1.0 to 100.0.
        /// </summary>
        public NotifyValue<int> Ratio = new NotifyValue<int>(10, 1000, 20);
        public NotifyValue<int> AttackTime = new NotifyValue<int>(1, 1000, 10);
        public NotifyValue<int> DecayTime = new NotifyValue<int>(10, 5000, 100);
        public NotifyValue<int> TargetLevel = new NotifyValue<int>(-400, 0, -100);
        /// <summary>
        /// The meters are live readings, so [NonSerialized] keeps them out of serialized state.
        /// </summary>
        [NonSerialized] public NotifyValue<float> InputMeter = new NotifyValue<float>(-72f, 0f, -72f);
        [NonSerialized] public NotifyValue<float> OuputMeter = new NotifyValue<float>(-72f, 0f, -72f);
        public NotifyValue<bool> Bypass = new NotifyValue<bool>();
    }
}
