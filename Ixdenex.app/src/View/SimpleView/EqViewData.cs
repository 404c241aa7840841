/*
 * Keeps an Equalizer_P parameter set for one channel view; a paste is allowed only between sets
 * with the same number of filters.
 */
using Ixdenex.bas.DspParams;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// Eq View Data
    /// </summary>
    public class EqViewData : ChanViewData<EqViewData>
    {
        public Equalizer_P  EqParam = new Equalizer_P ();
        public override bool CanPaste(IViewData viewData)
        {
            var eq = viewData as EqViewData;
            if (eq == null)
            {
                return false;
            }

            // Both filter lists must have the same count: a source with 8 filters cannot be pasted
            // onto one with 10, and a source with a null EqParam is refused.
            var res = eq != null && eq.EqParam != null && eq.EqParam.EQFilter.Count == this.EqParam.EQFilter.Count;
            return res;
        }

        public override void Paste(IViewData viewData)
        {
            var d = viewData as EqViewData;
            if (d != null)
            {
                this.EqParam.SetParamValue(d.EqParam);
            }
        }

        public override object Clone()
        {
            // After cloning EqParam, Paste writes the source values into it again through
            // SetParamValue.
            var eq = new EqViewData() { EqParam = (Equalizer_P )this.EqParam.Clone() };
            eq.Paste(this);
            eq.ChanNumber = this.ChanNumber;
            return eq;
        }

    }
}
