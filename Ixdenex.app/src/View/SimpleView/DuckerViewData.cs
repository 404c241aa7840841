/*
 * Holds ducker settings, AfcValue and AnsValue switches, a routing value, mixer arrays and a
 * ducker router as observable values. Clone gives the copy its own Ducker, router and value arrays
 * and then fills them through Paste. Paste alone overwrites an existing instance in place. Both
 * instances need the same array and router sizes.
 */
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// Ducker View Data
    /// </summary>
    public class DuckerViewData : ViewData<DuckerViewData>
    {
        public NotifyValue<bool> AfcValue = new NotifyValue<bool>();
        /// <summary>
        /// 自动混音轨道
        /// </summary>
        public NotifyValue<bool>[] AllMixerValues;

        /// <summary>
        /// 自动混音轨道
        /// </summary>
        public Router AutoMixerDuckerRouter;
        public NotifyValue<bool> AnsValue = new NotifyValue<bool>();
        public Ducker DuckerParam = new Ducker();

        public NotifyValue<string>[] InputChanName;
        public NotifyValue<bool>[] MixerValues;

        /// <summary>
        /// 自动混音轨道gain控制
        /// </summary>
        public NotifyValue<short>[] MixerGains;
        /// <summary>
        /// Output混音器数据
        /// </summary>
        public NotifyValue<bool>[] OutputMixerValues { get; set; }

        public NotifyValue<int> RouterValue = new NotifyValue<int>();

        public override bool CanPaste(IViewData viewData)
        {
            var data = viewData as DuckerViewData;
            if (data == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Assumes CanPaste has passed, since any other type leaves data null and throws on first
        /// access. Each loop is bounded by this instance's array, so the source must be at least as
        /// long. For example, four local mixer values and six in the source copy only the first
        /// four.
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            var data = viewData as DuckerViewData;
            this.DuckerParam.SetParamValue(data.DuckerParam);
            this.RouterValue.Value = data.RouterValue.Value;
            this.AfcValue.Value = data.AfcValue.Value;
            this.AnsValue.Value = data.AnsValue.Value;
            for (int i = 0; i < this.MixerValues.Length; i++)
            {
                this.MixerValues[i].Value = data.MixerValues[i].Value;
            }

            for (int i = 0; i < this.MixerGains.Length; i++)
            {
                this.MixerGains[i].Value = data.MixerGains[i].Value;
            }

            for (int i = 0; i < this.OutputMixerValues.Length; i++)
            {
                this.OutputMixerValues[i].Value = data.OutputMixerValues[i].Value;
            }

            for (int i = 0; i < this.AutoMixerDuckerRouter.RouterOuterArray.Length; i++)
            {
                this.AutoMixerDuckerRouter.RouterOuterArray[i].Value = data.AutoMixerDuckerRouter.RouterOuterArray[i].Value;
            }
        }

        public override object Clone()
        {
            var otr = new DuckerViewData()
                      {
                          DuckerParam = (Ducker)this.DuckerParam.Clone(),
                          AutoMixerDuckerRouter = (Router)this.AutoMixerDuckerRouter.Clone()
                      };
            // MixerValues and MixerGains get arrays of their own through InitCloneData, ready for
            // Paste to write into.
            otr.MixerValues = InitCloneData(MixerValues);
            otr.MixerGains = InitCloneData(MixerGains);
            // The clone receives its own OutputMixerValues array, filled by Paste below.
            otr.OutputMixerValues = InitCloneData(OutputMixerValues);
            // Paste must follow the array and router assignments, because it reads their lengths
            // and a null one would throw. InputChanName and AllMixerValues are not assigned, so
            // the clone's stay null.
            otr.Paste(this);
            return otr;
        }
    }
}
