/*
 * Groups the settings for one InAfcMixerViewData channel: mixer routing flags, level, type,
 * threshold, limiter, bypass and an EQ filter list. Copy support is deliberately minimal. CanPaste
 * always refuses and Paste does nothing, so pasting and Reset leave every value unchanged. Clone
 * only allocates a fresh MixerValues array of matching length.
 */
using System.Collections.Generic;
using Ixdenex.app.Service;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;
using Ixdenex.gui;

namespace Ixdenex.app.View.SimpleView
{
    public class InAfcMixerViewData : ChanViewData<InAfcMixerViewData>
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

        public NotifyValue<short> AfcLevel = new NotifyValue<short>();
        public NotifyValue<short> AfcType = new NotifyValue<short>();
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();
        public NotifyValue<bool> DuckerMixerValues = new NotifyValue<bool>();
        /// <summary>
        /// Starts as an empty list; Clone does not copy it.
        /// </summary>
        public List<Filter> EQFilter = new List<Filter>();

        public NotifyValue<int> InAnCrouter = new NotifyValue<int>();
        public NotifyValue<int> InDuckerrouter = new NotifyValue<int>();
        public NotifyValue<bool> IsEnabled = new NotifyValue<bool>();
        public NotifyValue<short> Limiter = new NotifyValue<short>();
        public NotifyValue<bool> SplMixerValues = new NotifyValue<bool>();
        public NotifyValue<short> Threshold = new NotifyValue<short>();

        public override bool CanPaste(IViewData viewData)
        {
            return false;
        }

        public override void Paste(IViewData viewData)
        {
        }

        public override object Clone()
        {
            var inAfcViewData = new InAfcMixerViewData();
            // Gives the clone the same number of mixer slots, but each holds a new default value.
            // Every other array stays null in the copy.
            inAfcViewData.MixerValues = InitCloneData(MixerValues);
            // Because Paste is empty here, this call leaves the freshly allocated values at their
            // defaults.
            inAfcViewData.Paste(this);
            return inAfcViewData;
        }
    }
}
