/*
 * Wraps a Limiter parameter set for one channel. Paste hands the whole source set to
 * Limiter.SetParamValue, while Clone copies it with Limiter.Clone and keeps the channel number.
 */
using Ixdenex.bas.DspParams;

namespace Ixdenex.app.View.SimpleView
{

    public class LimiterViewData : ChanViewData<LimiterViewData>
    {
        public Limiter LimParam = new Limiter();

        public override bool CanPaste(IViewData viewData)
        {
            var dcAerViewData = viewData as LimiterViewData;
            return dcAerViewData != null;
        }

        public override void Paste(IViewData viewData)
        {
            var lim = viewData as LimiterViewData;
            // Assumes the source is a LimiterViewData; CanPaste is what checks that.
            LimParam.SetParamValue(lim.LimParam);
        }

        public override object Clone()
        {
            var viewData = new LimiterViewData();
            // Clone does not go through Paste. The Limiter's own Clone supplies the copy.
            viewData.LimParam = (Limiter) LimParam.Clone();
            viewData.ChanNumber = ChanNumber;
            return viewData;
        }
    }
}
