/*
 * Keeps a compressor parameter set for one channel view and copies it between instances through
 * SetParamValue.
 */
using Ixdenex.bas.DspParams;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// XView Data
    /// </summary>
    public class CompressViewData : ChanViewData<CompressViewData>
    {
        public Compress ComParam = new Compress();

        public override bool CanPaste(IViewData viewData)
        {
            var d = viewData as CompressViewData;
            if (d == null)
            {
                return false;
            }

            return true;
        }

        public override void Paste(IViewData viewData)
        {
            var d = viewData as CompressViewData;
            // A source of another type is ignored, which leaves ComParam as it was.
            if (d != null)
            {
                this.ComParam.SetParamValue(d.ComParam);
            }
        }

        public override object Clone()
        {
            // The clone gets its own ComParam copy plus the channel number; Paste is not called
            // here.
            var com = new CompressViewData() { ComParam = (Compress)this.ComParam.Clone() };
            com.ChanNumber = this.ChanNumber;
            return com;
        }
    }
}
