/*
 * Keeps an Equalizer_G parameter set for one channel view, alongside a Filter list used to draw
 * the curve and an XOVER parameter set. Paste and Clone carry only GEqParam between instances.
 */
using System.Collections.Generic;

using Ixdenex.bas.DspParams;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// Eq View Data
    /// </summary>
    public class GeqViewData : ChanViewData<GeqViewData>
    {
        public Equalizer_G  GEqParam = new Equalizer_G ();
        /// <summary>
        /// 用于绘制曲线的优化过的滤波器
        /// </summary>
        public List<Filter> GeqFilter = new List<Filter>();

        public XOVER XoverParam = new XOVER();

        public override bool CanPaste(IViewData viewData)
        {
            var eq = viewData as GeqViewData;
            if (eq == null)
            {
                return false;
            }

            // A source whose GEqParam is null is refused, since Paste would pass it to
            // SetParamValue.
            var res = eq != null && eq.GEqParam != null;
            return res;
        }

        public override void Paste(IViewData viewData)
        {
            var d = viewData as GeqViewData;
            if (d != null)
            {
                this.GEqParam.SetParamValue(d.GEqParam);
            }
        }

        public override object Clone()
        {
            // The clone's GeqFilter and XoverParam come from its field initializers and are not
            // copies of this instance's.
            var eq = new GeqViewData() { GEqParam = (Equalizer_G)this.GEqParam.Clone() };
            eq.Paste(this);
            eq.ChanNumber = this.ChanNumber;
            return eq;
        }
    }
}
