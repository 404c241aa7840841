/*
 * Holds the bindable settings of one AecViewData channel view and lets them be copied between
 * views of the same kind. CanPaste accepts only another AecViewData. Paste copies the local and
 * remote mixer flags one element at a time. Clone first builds arrays of fresh NotifyValue objects
 * the same length as this instance's, then pastes into them, so the copy holds equal flags in
 * separate objects.
 */
using Ixdenex.app.Service;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.NetData;
using Ixdenex.gui;

namespace Ixdenex.app.View.SimpleView
{
    public class AecViewData : ChanViewData<AecViewData>
    {
        public NotifyValue<short> AecLevel = new NotifyValue<short>();

        public NotifyValue<short> AecNsLevel = new NotifyValue<short>();

        public NotifyValue<bool> DuckerMixerValues = new NotifyValue<bool>();

        public NotifyValue<bool>[] DanteInAutoMixerValues;

        public NotifyValue<bool>[] DanteMixerValues;

        public NotifyValue<bool>[] DanteOutMixerValues;

        public NotifyValue<bool>[] DanteRemoteMixerValues;
        public NotifyValue<bool>[] ExtBypass;

        /// <summary>
        /// Three inner arrays, each null until something assigns it; neither Paste nor Clone
        /// touches them.
        /// </summary>
        public NotifyValue<bool>[][] ExtMixerValues = new NotifyValue<bool>[3][];

        public NotifyValue<bool>[] InAutoMixerValues;

        public NotifyValue<int> InAnCrouter = new NotifyValue<int>();

        public NotifyValue<int> InDuckerrouter = new NotifyValue<int>();

        public NotifyValue<string>[] InputChanName;

        public NotifyValue<bool>[] LocalMixerValues;

        public NotifyValue<bool>[] LocalOutMixerValues;

        public NotifyValue<bool>[] RemoteMixerValues;

        public NotifyValue<bool> SplMixerValues = new NotifyValue<bool>();

        public NotifyValue<bool> UsbMixerValue;

        public override bool CanPaste(IViewData viewData)
        {
            var dcAerViewData = viewData as AecViewData;
            return dcAerViewData != null;
        }

        public override void Paste(IViewData viewData)
        {
            var aec = viewData as AecViewData;
            // Both loops run to this instance's array lengths, so the source arrays must be at
            // least as long. With equal lengths of 8, for example, indexes 0 to 7 are copied.
            for (var i = 0; i < LocalMixerValues.Length; i++)
                LocalMixerValues[i].Value = aec.LocalMixerValues[i].Value;
            for (var i = 0; i < RemoteMixerValues.Length; i++)
                RemoteMixerValues[i].Value = aec.RemoteMixerValues[i].Value;
        }

        public override object Clone()
        {
            var aecViewData = new AecViewData();
            // The arrays have to exist before Paste, because Paste writes into existing elements
            // rather than creating them. Every other field keeps its default, and ChanNumber stays
            // -1.
            aecViewData.LocalMixerValues = InitCloneData(LocalMixerValues);
            aecViewData.RemoteMixerValues = InitCloneData(RemoteMixerValues);
            aecViewData.Paste(this);
            return aecViewData;
        }
    }
}
