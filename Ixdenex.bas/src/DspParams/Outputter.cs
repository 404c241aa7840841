using System.Linq;
using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// An output channel ("Output"); the gain is stored times 100. The record outputs also carry the USB
    /// recorder and player: their buttons, state, file and the 32 record slots.
    /// </summary>
    public class Outputter : BaseParam
    {
        public NotifyValue<string> Alias = new NotifyValue<string>("");
        /// <summary>0 a plain output, 1 a USB record output, 2 the telephone output.</summary>
        public NotifyValue<int> Type = new NotifyValue<int>();
        /// <summary>
        /// Stored times 100, the same as Inputter.ChanGain: -72.00 to 12.00.
        /// </summary>
        public NotifyValue<int> ChanGain = new NotifyValue<int>(-7200, 1200, 0);
        /// <summary>
        /// ValidChanGain has the same range as ChanGain and is kept as a separate value.
        /// </summary>
        public NotifyValue<int> ValidChanGain = new NotifyValue<int>(-7200, 1200, 0);
        public NotifyValue<int> Sensitivity = new NotifyValue<int>(0, 51, 0);
        public NotifyValue<bool> IsPre = new NotifyValue<bool>();
        public NotifyValue<bool> Mute = new NotifyValue<bool>();
        public NotifyValue<bool> ShowTip = new NotifyValue<bool>();
        public NotifyValue<bool> Invert = new NotifyValue<bool>();
        public NotifyValue<bool> Tel = new NotifyValue<bool>();
        /// <summary>
        /// One flag per record slot; this array and UsbMountstatus both hold 32 entries.
        /// </summary>
        public NotifyValue<bool>[] RecordEnabled = Enumerable.Range(0, 32).Select(i => new NotifyValue<bool>()).ToArray();
        public NotifyValue<bool>[] UsbMountstatus = Enumerable.Range(0, 32).Select(i => new NotifyValue<bool>()).ToArray();
        public NotifyValue<uint> RecordValued = new NotifyValue<uint>();
        public NotifyValue<string> RecFilename = new NotifyValue<string>("");
        public NotifyValue<string> RecordTime = new NotifyValue<string>("");
        public NotifyValue<int> toltime = new NotifyValue<int>();
        public NotifyValue<int> RecStatus = new NotifyValue<int>();
        public NotifyValue<bool> recstop = new NotifyValue<bool>();
        public NotifyValue<bool> IsRecStart = new NotifyValue<bool>();
        public NotifyValue<bool> recstartpau = new NotifyValue<bool>();
        /// <summary>
        /// Starts true, so the play list counts as empty until it is set otherwise.
        /// </summary>
        public NotifyValue<bool> IsPlayListEmpty = new NotifyValue<bool>(true);
        public NotifyValue<bool> playpu = new NotifyValue<bool>();
        public NotifyValue<bool> pre = new NotifyValue<bool>();
        public NotifyValue<bool> next = new NotifyValue<bool>();
        public NotifyValue<bool> stop = new NotifyValue<bool>();

        public Outputter() { }

        /// <summary>
        /// type takes the codes listed on Type: 0 plain, 1 USB record, 2 telephone.
        /// </summary>
        public Outputter(string alias, int type)
        {
            Alias.Value = alias;
            Type.Value = type;
        }
    }
}
