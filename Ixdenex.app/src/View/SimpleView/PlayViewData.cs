/*
 * Holds the playback controls: empty flag, mute, transport buttons, two gains, record and USB
 * status arrays, a mix array and a meter value. It overrides nothing from ViewData<PlayViewData>.
 * CanPaste therefore returns false, Paste and Reset have no effect, and Clone yields a plain
 * ViewData<PlayViewData> rather than a PlayViewData.
 */
using Ixdenex.app.Service;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
    public class PlayViewData : ViewData<PlayViewData>
    {
        /// <summary>
        /// Starts true until the list is reported to contain items.
        /// </summary>
        public NotifyValue<bool> IsPlayListEmpty = new NotifyValue<bool>(true);
        public NotifyValue<bool> mute = new NotifyValue<bool>();
        public NotifyValue<bool> Nextbtn = new NotifyValue<bool>();

        public NotifyValue<bool> Playpau = new NotifyValue<bool>();
        public NotifyValue<bool> Prebtn = new NotifyValue<bool>();
        private NotifyValue<int> chanGain = new NotifyValue<int>();
        private NotifyValue<int> chan2Gain = new NotifyValue<int>();


        public NotifyValue<bool>[] RecordEnabled = new NotifyValue<bool>[32];


        public NotifyValue<uint> RecordValued = new NotifyValue<uint>();
        public NotifyValue<bool> Stopbtn = new NotifyValue<bool>();

        /// <summary>
        /// The 32-slot arrays start with null elements, while Mix and MeterValue start null
        /// themselves.
        /// </summary>
        public NotifyValue<bool>[] UsbMountstatus = new NotifyValue<bool>[32];
        public NotifyValue<bool>[] Mix;

        public NotifyValue<float> MeterValue { get; set; }

        /// <summary>
        /// These properties wrap the fields above, so setting one replaces the field object.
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
    }
}
