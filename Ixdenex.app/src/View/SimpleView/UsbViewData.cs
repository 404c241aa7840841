/*
 * Holds the bindable recording and USB state for USB views as NotifyValue fields. UsbRecViewData
 * carries just the recording fields; UsbViewData adds two channel gains and a Mix array, and opts
 * out of paste and clone.
 */
namespace Ixdenex.app.View.SimpleView
{
    using Ixdenex.bas.NetData;

    public class UsbRecViewData : ViewData<UsbRecViewData>
    {
        public NotifyValue<bool> IsRecStart = new NotifyValue<bool>();
        public NotifyValue<int> RecStatus = new NotifyValue<int>(0);
        public NotifyValue<bool> Rec = new NotifyValue<bool>(false);
        public NotifyValue<bool> Stop = new NotifyValue<bool>(false);
        public NotifyValue<int> Toltime = new NotifyValue<int>();
        public NotifyValue<bool> IsPlayListEmpty = new NotifyValue<bool>(true);
        public NotifyValue<string> RecordName = new NotifyValue<string>();
        public NotifyValue<uint> RecordValued = new NotifyValue<uint>();
        public NotifyValue<string> RecordTime = new NotifyValue<string>();
        /// <summary>
        /// Only the two 32-slot arrays are created here; none of their elements is constructed.
        /// </summary>
        public NotifyValue<bool>[] RecordEnabled = new NotifyValue<bool>[32];
        public NotifyValue<bool>[] UsbMountstatus = new NotifyValue<bool>[32];
    }

    public class UsbViewData : ViewData<UsbViewData>
    {
        /// <summary>
        /// The setter replaces the backing NotifyValue object itself, not the value it holds.
        /// </summary>
        public NotifyValue<int> ChanGain
        {
            get { return chanGain; }
            set { chanGain = value; }
        }

        public NotifyValue<int> Chan2Gain
        {
            get { return chan2Gain; }
            set { chan2Gain = value; }
        }

        /// <summary>
        /// Not initialized here, so it stays null until assigned elsewhere.
        /// </summary>
        public NotifyValue<bool>[] Mix;
        private NotifyValue<int> chanGain = new NotifyValue<int>();
        private NotifyValue<int> chan2Gain = new NotifyValue<int>();
        public NotifyValue<bool> IsRecStart = new NotifyValue<bool>();
        public NotifyValue<int> RecStatus = new NotifyValue<int>(0);
        public NotifyValue<bool> Rec = new NotifyValue<bool>(false);
        public NotifyValue<bool> Stop = new NotifyValue<bool>(false);
        public NotifyValue<int> Toltime = new NotifyValue<int>();
        public NotifyValue<bool> IsPlayListEmpty = new NotifyValue<bool>(true);
        public NotifyValue<string> RecordName = new NotifyValue<string>();
        public NotifyValue<uint> RecordValued = new NotifyValue<uint>();
        public NotifyValue<string> RecordTime = new NotifyValue<string>();
        public NotifyValue<bool>[] RecordEnabled = new NotifyValue<bool>[32];
        public NotifyValue<bool>[] UsbMountstatus = new NotifyValue<bool>[32];

        /// <summary>
        /// Always refuses a paste, so Paste is never reached through a CanPaste check.
        /// </summary>
        public override bool CanPaste(IViewData viewData)
        {
            return false;
        }

        public override void Paste(IViewData viewData)
        {
        }

        /// <summary>
        /// Returns null, so this data gives no copy.
        /// </summary>
        public override object Clone()
        {
            return null;
        }
    }
}
