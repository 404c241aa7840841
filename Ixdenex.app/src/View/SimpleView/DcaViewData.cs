/*
 * Wraps a DCAer parameter set for one channel. Paste copies only its Gain and Mute values. Clone
 * copies the whole parameter object through DCAer.Clone, then pastes, and keeps ChanNumber.
 */
using Ixdenex.bas;
using Ixdenex.bas.DspParams;
using Ixdenex.gui;

namespace Ixdenex.app.View.SimpleView
{

    public class DcaViewData : ChanViewData<DcaViewData>
    {
        public DCAer DcAerParam = new DCAer();

        public override bool CanPaste(IViewData viewData)
        {
            var dcAerViewData = viewData as DcaViewData;
            // Also rejects a source whose DcAerParam is null, because Paste reads from it.
            return dcAerViewData != null && dcAerViewData.DcAerParam != null;
        }

        public override object Clone()
        {
            var viewData = new DcaViewData();
            // The parameter object is cloned first so the copy never shares it with this instance;
            // the Paste that follows writes into the clone.
            viewData.DcAerParam = (DCAer) DcAerParam.Clone();
            viewData.Paste(this);
            viewData.ChanNumber = ChanNumber;
            return viewData;
        }

        public override void Paste(IViewData viewData)
        {
            var dcAerViewData = viewData as DcaViewData;
            if (dcAerViewData != null)
            {
                DcAerParam.Gain.Value = dcAerViewData.DcAerParam.Gain.Value;
                DcAerParam.Mute.Value = dcAerViewData.DcAerParam.Mute.Value;
            }
        }
    }

}
