/*
 * Holds the editable state of an ANC block as observable values, so one instance can be duplicated
 * or copied onto another. Clone builds a new instance with its own parameter object, router and
 * value arrays, then calls Paste to copy the values across. Paste alone overwrites an existing
 * instance in place. Paste expects CanPaste to have accepted the source first, and the two
 * instances need matching array and router sizes.
 */
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// Anc View Data
    /// </summary>
    public class AncViewData : ViewData<AncViewData>
    {
        public NotifyValue<bool> AfcValue = new NotifyValue<bool>();
        public ANC AncParam = new ANC();

        /// <summary>
        /// 自动混音轨道
        /// </summary>
        public NotifyValue<bool>[] AllMixerValues;

        /// <summary>
        /// 自动混音器的Spl轨道数据
        /// </summary>
        public Router AutoMixerSplRouter;

        public NotifyValue<bool> AnsValue = new NotifyValue<bool>();
        public NotifyValue<short> DuckerThresHold = new NotifyValue<short>();
        public NotifyValue<string>[] InputChanName;
        public NotifyValue<short>[] MixerGains;
        public NotifyValue<bool>[] MixerValues;

        /// <summary>
        /// Output混音器数据
        /// </summary>
        public NotifyValue<bool>[] OutputMixerValues { get; set; }

        public NotifyValue<int> RouterValue = new NotifyValue<int>();

        /// <summary>
        /// Any AncViewData is accepted; a null or other-type argument gives false.
        /// </summary>
        public override bool CanPaste(IViewData viewData)
        {
            var data = viewData as AncViewData;
            if (data == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// There is no null check: a source that is not an AncViewData leaves data null, and the
        /// first access throws. Each loop is bounded by this instance's array and indexes the
        /// source with the same position. So the source arrays must be at least as long, and any
        /// extra source entries are ignored.
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            var data = viewData as AncViewData;
            AncParam.SetParamValue(data.AncParam);
            RouterValue.Value = data.RouterValue.Value;
            AfcValue.Value = data.AfcValue.Value;
            AnsValue.Value = data.AnsValue.Value;
            DuckerThresHold.Value = data.DuckerThresHold.Value;
            for (int i = 0; i < MixerValues.Length; i++)
            {
                MixerValues[i].Value = data.MixerValues[i].Value;
            }

            for (int i = 0; i < MixerGains.Length; i++)
            {
                MixerGains[i].Value = data.MixerGains[i].Value;
            }

            for (int i = 0; i < OutputMixerValues.Length; i++)
            {
                OutputMixerValues[i].Value = data.OutputMixerValues[i].Value;
            }

            for (int i = 0; i < AutoMixerSplRouter.RouterOuterArray.Length; i++)
            {
                AutoMixerSplRouter.RouterOuterArray[i].Value = data.AutoMixerSplRouter.RouterOuterArray[i].Value;
            }
        }

        public override object Clone()
        {
            var otr = new AncViewData()
                      {
                          AncParam = (ANC)this.AncParam.Clone(),
                          AutoMixerSplRouter = (Router) this.AutoMixerSplRouter.Clone()
                      };
            // MixerValues and MixerGains get arrays of their own through InitCloneData before
            // Paste writes into them.
            otr.MixerValues = this.InitCloneData(this.MixerValues);
            otr.MixerGains = this.InitCloneData(this.MixerGains);
            // The clone receives its own OutputMixerValues array.
            otr.OutputMixerValues = this.InitCloneData(this.OutputMixerValues);
            // Paste must come after the arrays and the router are assigned, because it reads their
            // lengths and a null one would throw.
            otr.Paste(this);
            return otr;
        }
    }
}
