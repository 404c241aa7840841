/*
 * Holds names, gains, valid gains, mute flags and mix arrays for a paired input and output of one
 * TelQicViewData channel. InChanGain and OutChanGain are property views of the inChanGain and
 * outChanGain fields. CanPaste accepts any TelQicViewData, but Paste checks the type and copies
 * nothing, so pasting and Reset leave all values as they are. Clone returns a new default
 * instance.
 */
using Ixdenex.bas.Configuration;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.app;
using Ixdenex.app.Service;

namespace Ixdenex.app.View.SimpleView
{
    public class TelQicViewData : ChanViewData<TelQicViewData>
    {
        public NotifyValue<string> InChanName { get; set; } = new NotifyValue<string>();

        public NotifyValue<int> InValidchanGain { get; set; } = new NotifyValue<int>();

        public NotifyValue<string> OutChanName { get; set; } = new NotifyValue<string>();

        public NotifyValue<int> OutValidchanGain { get; set; } = new NotifyValue<int>();

        public NotifyValue<int> inChanGain = new NotifyValue<int>();

        public NotifyValue<bool> InMute = new NotifyValue<bool>();

        /// <summary>
        /// InMix and OutMix start null and are not copied.
        /// </summary>
        public NotifyValue<bool>[] InMix;
        public NotifyValue<int> outChanGain = new NotifyValue<int>();

        public NotifyValue<bool> OutMute = new NotifyValue<bool>();

        public NotifyValue<bool>[] OutMix;

        /// <summary>
        /// Setting these properties replaces the underlying field objects.
        /// </summary>
        public NotifyValue<int> InChanGain
        {
            get => inChanGain;
            set => inChanGain = value;
        }

        public NotifyValue<int> OutChanGain
        {
            get => outChanGain;
            set => outChanGain = value;
        }

        public override bool CanPaste(IViewData viewData)
        {
            var telQicViewData = viewData as TelQicViewData;
            return telQicViewData != null;
        }

        public override void Paste(IViewData viewData)
        {
            var telQicViewData = viewData as TelQicViewData;
            if (telQicViewData != null)
            {
            }
        }

        public override object Clone()
        {
            var telQicViewData = new TelQicViewData();
            // Nothing is copied, including ChanNumber, which stays -1.
            return telQicViewData;
        }
    }
}
