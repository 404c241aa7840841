using Ixdenex.bas.DspParams;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// AGC View Data
    /// </summary>
    public class AgcViewData : ChanViewData<AgcViewData>
    {
        /// <summary>
        /// Paste copies values into this object, so AgcParam keeps its instance and ChanNumber
        /// stays as it was.
        /// </summary>
        public AGC AgcParam = new AGC();

        public override bool CanPaste(IViewData viewData)
        {
            return viewData is AgcViewData;
        }

        public override void Paste(IViewData viewData)
        {
            var d = viewData as AgcViewData;
            if (d != null)
                AgcParam.SetParamValue(d.AgcParam);
        }

        public override object Clone()
        {
            // The copy gets its own AGC object and keeps the channel number.
            return new AgcViewData { AgcParam = (AGC)AgcParam.Clone(), ChanNumber = ChanNumber };
        }
    }
}
