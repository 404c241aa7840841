using System;
using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>Compressor of a channel; threshold and ratio are stored times 10, the make-up gain times 100.</summary>
    public class Compress : BaseParam
    {
        /// <summary>
        /// Stored times 10: the start value -200 is -20.0, within -60.0 to 0.
        /// </summary>
        public NotifyValue<int> CThresHold = new NotifyValue<int>(-600, 0, -200);
        public NotifyValue<int> CRatio = new NotifyValue<int>(10, 1000, 40);
        public NotifyValue<int> CAttack = new NotifyValue<int>(1, 1000, 10);
        public NotifyValue<int> CDecay = new NotifyValue<int>(10, 5000, 100);
        /// <summary>
        /// Stored times 100: 2400 is 24.00 at most.
        /// </summary>
        public NotifyValue<int> CGain = new NotifyValue<int>(0, 2400, 0);
        /// <summary>
        /// Gain reduction starts at 0, not at the -72 floor the output meter starts at.
        /// </summary>
        [NonSerialized] public NotifyValue<float> GR = new NotifyValue<float>(-72f, 0f, 0f);
        [NonSerialized] public NotifyValue<float> OutputMeter = new NotifyValue<float>(-72f, 0f, -72f);
        public NotifyValue<bool> Bypass = new NotifyValue<bool>();
    }
}
