/*
 * Holds auto-mixer settings, AfcValue and AnsValue switches and a ducker router as observable
 * values, and copies them between instances. Clone gives the copy its own AutoMixer, Mixer and
 * Router objects, then runs Paste to copy the switch and router values into them. Paste alone
 * overwrites an existing instance in place.
 */
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// XView Data
    /// </summary>
    public class AutoMixerViewData : ViewData<AutoMixerViewData>
    {
        public NotifyValue<bool> AfcValue = new NotifyValue<bool>();
        public AutoMixer AutoMixerParam = new AutoMixer();
        /// <summary>
        /// 控制自动混音电平
        /// </summary>
        public Router AutoMixerDuckerRouter;

        public NotifyValue<string>[] InputChanName;
        public NotifyValue<bool> AnsValue = new NotifyValue<bool>();

        public NotifyValue<string>[] DanteInputChanName;

        public NotifyValue<bool>[] DanteMixerValues;

        public NotifyValue<bool>[] DanteOutMixerValues;
        public Mixer MixerParam = new Mixer();

        /// <summary>
        /// output输出混音
        /// </summary>
        public NotifyValue<bool>[] OutputMixerValues { get; set; }

        public override bool CanPaste(IViewData viewData)
        {
            var data = viewData as AutoMixerViewData;
            if (data == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Copies AutoMixerParam, AfcValue, AnsValue and the ducker router's outer entries;
        /// MixerParam and the name and Dante arrays are left alone. Any other type leaves data null
        /// and throws on first access, so CanPaste must pass first. The router loop is bounded by
        /// this instance's length, so the source router must be at least as long.
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            var data = viewData as AutoMixerViewData;
            this.AutoMixerParam.SetParamValue(data.AutoMixerParam);
            this.AfcValue.Value = data.AfcValue.Value;
            this.AnsValue.Value = data.AnsValue.Value;
            for (int i = 0; i < this.AutoMixerDuckerRouter.RouterOuterArray.Length; i++)
            {
                this.AutoMixerDuckerRouter.RouterOuterArray[i].Value = data.AutoMixerDuckerRouter.RouterOuterArray[i].Value;
            }
        }

        public override object Clone()
        {
            var otr = new AutoMixerViewData()
                          {
                              AutoMixerParam = (AutoMixer)this.AutoMixerParam.Clone(),
                              MixerParam = (Mixer)this.MixerParam.Clone(),
                              AutoMixerDuckerRouter = (Router)this.AutoMixerDuckerRouter.Clone()
                          };
            // Runs after the initializer, so AutoMixerDuckerRouter is already a separate object
            // when Paste writes into its entries.
            otr.Paste(this);
            return otr;
        }
    }
}
