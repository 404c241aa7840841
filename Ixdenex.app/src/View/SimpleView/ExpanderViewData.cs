/*
 * Keeps an expander parameter set for one channel view and copies it between instances.
 */
using Ixdenex.bas.DspParams;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// XView Data
    /// </summary>
    public class ExpanderViewData : ChanViewData<ExpanderViewData>
    {
        public Expander ExpParam = new Expander();

        public override bool CanPaste(IViewData viewData)
        {
            var d = viewData as ExpanderViewData;
            // A source whose ExpParam is null is refused as well, since Paste hands that object to
            // SetParamValue.
            if (d == null || d.ExpParam == null)
            {
                return false;
            }

            return true;
        }

        public override void Paste(IViewData viewData)
        {
            var d = viewData as ExpanderViewData;
            if (d != null)
            {
                this.ExpParam.SetParamValue(d.ExpParam);
            }
        }

        public override object Clone()
        {
            // The clone gets its own ExpParam copy plus the channel number; no Paste runs.
            var exp = new ExpanderViewData() { ExpParam = (Expander)this.ExpParam.Clone() };
            exp.ChanNumber = this.ChanNumber;
            return exp;
        }
    }
}
