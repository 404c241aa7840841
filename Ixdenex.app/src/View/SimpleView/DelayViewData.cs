/*
 * Keeps a delay parameter set for one channel view and copies it between instances.
 */
using Ixdenex.bas.DspParams;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// Delay View Data
    /// </summary>
    public class DelayViewData : ChanViewData<DelayViewData>
    {
        public Delay DelayParam = new Delay();
        public override bool CanPaste(IViewData viewData)
        {
            var d = viewData as DelayViewData;
            if (d == null)
            {
                return false;
            }
            return true;
        }

        public override void Paste(IViewData viewData)
        {
            var d = viewData as DelayViewData;
            // There is no null check: a source that is not a DelayViewData leaves d null and this
            // line throws, so CanPaste must pass first.
            this.DelayParam.SetParamValue(d.DelayParam);
        }

        public override object Clone()
        {
            // The clone gets its own DelayParam copy plus the channel number; Paste is not called.
            var delay = new DelayViewData() { DelayParam = (Delay)this.DelayParam.Clone() };
            delay.ChanNumber = this.ChanNumber;
            return delay;
        }
    }
}
