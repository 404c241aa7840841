/*
 * Carries a channel's crossover parameters and supports copying them between views.
 */
namespace Ixdenex.app.View.SimpleView
{
    using Ixdenex.bas.DspParams;

    public class XoverViewData : ChanViewData<XoverViewData>
    {
        public XOVER XoverParam = new XOVER();

        public override bool CanPaste(IViewData viewData)
        {
            var view = viewData as XoverViewData;
            return view != null;
        }

        /// <summary>
        /// Callers must check CanPaste first; any other type leaves view null and the next line
        /// dereferences it.
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            var view = viewData as XoverViewData;
            XoverParam.SetParamValue(view.XoverParam);
        }

        /// <summary>
        /// Copies the XOVER parameters through their own Clone and the ChanNumber.
        /// </summary>
        public override object Clone()
        {
            var view = new XoverViewData
            {
                XoverParam = (XOVER)XoverParam.Clone(),
                ChanNumber = ChanNumber
            };

            return view;
        }
    }
}
