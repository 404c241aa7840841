/*
 * Holds the mixer routing flags, level and bypass state for one InAnsMixerViewData channel.
 * CanPaste always returns false and Paste has no body, so neither pasting nor Reset changes
 * anything. Clone produces an instance whose only populated array is MixerValues, sized like this
 * one and filled with default values.
 */
using Ixdenex.app.Service;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;
using Ixdenex.gui;

namespace Ixdenex.app.View.SimpleView
{
    public class InAnsMixerViewData : ChanViewData<InAnsMixerViewData>
    {
        public NotifyValue<bool>[] DanteInAutoMixerValues;

        public NotifyValue<bool>[] DanteMixerValues;

        public NotifyValue<bool>[] DanteOutMixerValues;


        public NotifyValue<bool>[] InAncMixerValues;

        public NotifyValue<bool>[] InAutoMixerValues;

        public NotifyValue<bool>[] InDuckerMixerValues;


        public NotifyValue<string>[] InputChanName;

        public NotifyValue<bool>[] LocalOutMixerValues;

        public NotifyValue<bool>[] MixerValues;

        public NotifyValue<bool> UsbMixerValue;

        /// <summary>
        /// Level kept as a short, like the other level fields in these view classes.
        /// </summary>
        public NotifyValue<short> AnsLevel = new NotifyValue<short>();

        public NotifyValue<bool> ByPass = new NotifyValue<bool>();

        public NotifyValue<bool> DuckerMixerValues = new NotifyValue<bool>();

        public NotifyValue<int> InAnCrouter = new NotifyValue<int>();
        public NotifyValue<int> InDuckerrouter = new NotifyValue<int>();

        public NotifyValue<bool> SplMixerValues = new NotifyValue<bool>();

        public override bool CanPaste(IViewData viewData)
        {
            return false;
        }

        public override void Paste(IViewData viewData)
        {
        }

        public override object Clone()
        {
            var inAnsViewData = new InAnsMixerViewData();
            // Only the length of MixerValues carries over. The follow-up Paste copies nothing, and
            // ChanNumber stays -1.
            inAnsViewData.MixerValues = InitCloneData(MixerValues);
            inAnsViewData.Paste(this);
            return inAnsViewData;
        }
    }
}
