/*
 * Holds the play-list controls: empty flag, mute, transport buttons, two gains, and record and USB
 * mount status arrays. It derives from ViewData rather than ChanViewData, so it has no channel
 * number, and Reset fetches its backup without one. CanPaste always refuses, Paste does nothing,
 * and Clone returns a new instance with default values.
 */
using Ixdenex.bas.Configuration;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
    public class PlayListViewData : ViewData<PlayListViewData>
    {
        /// <summary>
        /// Starts true, meaning the list counts as empty until something sets it.
        /// </summary>
        public NotifyValue<bool> IsPlayListEmpty = new NotifyValue<bool>(true);
        public NotifyValue<bool> mute = new NotifyValue<bool>();
        public NotifyValue<bool> Nextbtn = new NotifyValue<bool>();
        public NotifyValue<bool> Playpau = new NotifyValue<bool>();
        public NotifyValue<bool> Prebtn = new NotifyValue<bool>();
        private NotifyValue<int> chanGain = new NotifyValue<int>();
        private NotifyValue<int> chan2Gain = new NotifyValue<int>();


        /// <summary>
        /// Both 32-slot arrays start with null elements.
        /// </summary>
        public NotifyValue<bool>[] RecordEnabled = new NotifyValue<bool>[32];


        public NotifyValue<uint> RecordValued = new NotifyValue<uint>();
        public NotifyValue<bool> Stopbtn = new NotifyValue<bool>();

        public NotifyValue<bool>[] UsbMountstatus = new NotifyValue<bool>[32];

        /// <summary>
        /// ChanGain, Mute and Chan2Gain wrap the fields above, so assigning the property replaces
        /// the field.
        /// </summary>
        public NotifyValue<int> ChanGain
        {
            get => chanGain;
            set => chanGain = value;
        }

        public NotifyValue<bool> Mute
        {
            get => mute;
            set => mute = value;
        }

        public NotifyValue<int> Chan2Gain
        {
            get => chan2Gain;
            set => chan2Gain = value;
        }

        public override bool CanPaste(IViewData viewData)
        {
            return false;
        }

        public override void Paste(IViewData viewData)
        {
        }

        public override object Clone()
        {
            // No state is carried over; the result looks like a freshly constructed instance.
            var playListViewData = new PlayListViewData();
            return playListViewData;
        }
    }
}
