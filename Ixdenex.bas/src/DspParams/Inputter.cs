using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>An input channel ("InputSource"); the gain is stored times 100.</summary>
    public class Inputter : BaseParam
    {
        public NotifyValue<string> Alias = new NotifyValue<string>("");
        /// <summary>
        /// Stored times 100: -7200 to 1200 is -72.00 to 12.00.
        /// </summary>
        public NotifyValue<int> ChanGain = new NotifyValue<int>(-7200, 1200, 0);
        public NotifyValue<int> Sensitivity = new NotifyValue<int>(0, 51, 0);
        /// <summary>
        /// Unlike Sensitivity, this range goes below zero, and the start value is its top, 24.
        /// </summary>
        public NotifyValue<int> DisSensitivity = new NotifyValue<int>(-27, 24, 24);
        public NotifyValue<bool> IsPre = new NotifyValue<bool>();
        public NotifyValue<bool> Mute = new NotifyValue<bool>();
        public NotifyValue<bool> ShowTip = new NotifyValue<bool>();
        public NotifyValue<bool> Phant = new NotifyValue<bool>();
        public NotifyValue<bool> Invert = new NotifyValue<bool>();

        public Inputter() { }

        /// <summary>
        /// Only the alias is set; every other value keeps its start value.
        /// </summary>
        public Inputter(string alias)
        {
            Alias.Value = alias;
        }
    }
}
