/*
 * Keeps a Mixer parameter set and a channel number for one view, and copies them between
 * instances.
 */
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// XView Data
    /// </summary>
    public class AnsViewData : ViewData<AnsViewData>
    {
        /// <summary>
        /// Defaults to -1; Clone carries it over and Paste does not.
        /// </summary>
        public int ChanNumber { get; set; } = -1;
        public Mixer MixParam = new Mixer();
        public NotifyValue<string>[] InputChanName;

        public override bool CanPaste(IViewData viewData)
        {
            var d = viewData as AnsViewData;
            if (d == null)
            {
                return false;
            }

            return true;
        }

        public override void Paste(IViewData viewData)
        {
            var d = viewData as AnsViewData;
            // A source of another type is ignored, which leaves MixParam unchanged.
            if (d != null)
            {
                this.MixParam.SetParamValue(d.MixParam);
            }
        }

        public override object Clone()
        {
            // The clone gets its own MixParam copy; InputChanName is not set on it.
            var mix = new AnsViewData() { MixParam = (Mixer)this.MixParam.Clone() };
            mix.ChanNumber = this.ChanNumber;
            return mix;
        }
    }
}
