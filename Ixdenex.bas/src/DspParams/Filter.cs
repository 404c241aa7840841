using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// One EQ band: type, frequency (Hz), gain and Q. Gain and QValue are stored times 100.
    /// </summary>
    public class Filter : BaseParam
    {
        /// <summary>The channel the band belongs to (set by the view data, not a parameter).</summary>
        public int ChnnIndex;
        public NotifyValue<short> FType = new NotifyValue<short>();
        public NotifyValue<ushort> Freq = new NotifyValue<ushort>(20, 20000, 1000);
        public NotifyValue<int> Gain = new NotifyValue<int>(-1500, 1500, 0);
        public NotifyValue<int> QValue = new NotifyValue<int>(10, 2000, 100);
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();

        public Filter() { }

        public Filter(ushort freq)
        {
            Freq.Value = freq;
        }
    }
}
