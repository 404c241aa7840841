/*
 * Stores the mixer flags and names for one AecViewLData channel. Paste copies the local and remote
 * mixer flags element by element from another AecViewLData. Clone allocates new arrays of the same
 * length and then fills them through Paste.
 */
using Ixdenex.app.Service;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.NetData;
using Ixdenex.gui;

namespace Ixdenex.app.View.SimpleView
{

    public class AecViewLData : ChanViewData<AecViewLData>
    {
        public NotifyValue<bool>[] ExtBypass;

        /// <summary>
        /// Three inner arrays that start null; they are not copied by Paste or Clone.
        /// </summary>
        public NotifyValue<bool>[][] ExtMixerValues = new NotifyValue<bool>[3][];

        public NotifyValue<string>[] InputChanName;

        public NotifyValue<bool>[] LocalMixerValues;
        public NotifyValue<bool>[] RemoteMixerValues;

        public override bool CanPaste(IViewData viewData)
        {
            var aecL = viewData as AecViewLData;
            return aecL != null;
        }

        public override void Paste(IViewData viewData)
        {
            var aec = viewData as AecViewLData;
            // Iterates over this instance's lengths, so the source arrays must be at least that
            // long.
            for (var i = 0; i < LocalMixerValues.Length; i++)
                LocalMixerValues[i].Value = aec.LocalMixerValues[i].Value;
            for (var i = 0; i < RemoteMixerValues.Length; i++)
                RemoteMixerValues[i].Value = aec.RemoteMixerValues[i].Value;
        }

        public override object Clone()
        {
            var aecViewLData = new AecViewLData();
            // The empty arrays are built first so that Paste has elements to write into;
            // ChanNumber is not carried over.
            aecViewLData.LocalMixerValues = InitCloneData(LocalMixerValues);
            aecViewLData.RemoteMixerValues = InitCloneData(RemoteMixerValues);
            aecViewLData.Paste(this);
            return aecViewLData;
        }
    }
}
