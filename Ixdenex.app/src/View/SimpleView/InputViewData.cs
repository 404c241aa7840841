/*
 * Holds one input channel's state as NotifyValue holders. The four processing bypass flags start
 * as true and Phant starts as false. Paste accepts only another InputViewData and copies the gain
 * value, pre-meter, mute, the four bypass flags and Phant into this object's existing holders.
 * Clone instead creates a new object, copies the channel number, and replaces that same set of
 * holders with clones. Neither method copies the name, valid gain, either sensitivity, meter, tip
 * or Mix.
 */
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// Input View Data
    /// </summary>
    public class InputViewData : ChanViewData<InputViewData>
    {
        /// <summary>
        /// 输入增益
        /// </summary>
        public NotifyValue<int> chanGain = new NotifyValue<int>(-7200, 1200, 0);

        /// <summary>
        /// 输入增益值: 自动混音时，根据轨道使能来动态更新值
        /// </summary>
        public NotifyValue<int>  ChanGain
        {
            get
            {
                return this.chanGain;
            }
            set
            {
                // Assigning replaces the shared holder, and code that kept the old instance does
                // not see the new one.
                this.chanGain = value;
            }
        }

        /// <summary>
        /// AGC Bypass
        /// </summary>
        public NotifyValue<bool> AgcBypass = new NotifyValue<bool>(true);
        /// <summary>
        /// Commpress Bypass
        /// </summary>
        public NotifyValue<bool> CommpressBypass = new NotifyValue<bool>(true);
        /// <summary>
        /// Equalizer Bypass
        /// </summary>
        public NotifyValue<bool> EqualizerBypass = new NotifyValue<bool>(true);
        /// <summary>
        /// Expander Bypass
        /// </summary>
        public NotifyValue<bool> ExpanderBypass = new NotifyValue<bool>(true);
        /// <summary>
        /// 通道名称
        /// </summary>
        public NotifyValue<string> ChanName { get; set; } = new NotifyValue<string>();
        /// <summary>
        /// 通道增益
        /// </summary>
        public NotifyValue<int> ValidChanGain { get; set; } = new NotifyValue<int>();

        public NotifyValue<int> Sensitivity { get; set; } = new NotifyValue<int>();

        public NotifyValue<int> DisSensitivity { get; set; } = new NotifyValue<int>();

        public NotifyValue<bool> IsPreMeter { get; set; } = new NotifyValue<bool>();

        public NotifyValue<bool> Mute = new NotifyValue<bool>();
        public NotifyValue<bool> Phant = new NotifyValue<bool>(false);
        /// <summary>
        /// MeterValue has no initializer and stays null until assigned.
        /// </summary>
        public NotifyValue<float> MeterValue { get; set; }

        public NotifyValue<bool> ShowTip = new NotifyValue<bool>();

        /// <summary>
        /// Mix is null until an array is assigned.
        /// </summary>
        public NotifyValue<bool>[] Mix;

        public override bool CanPaste(IViewData viewData)
        {
            // A null argument or any other view-data type casts to null and is refused.
            var d = viewData as InputViewData;
            if (d == null)
            {
                return false;
            }

            return true;
        }

        public override void Paste(IViewData viewData)
        {
            var d = viewData as InputViewData;
            if (d != null)
            {
                // Only the gain value is copied here, so this channel keeps its own gain limits.
                this.ChanGain.Value = d.ChanGain.Value;
                this.IsPreMeter.Value = d.IsPreMeter.Value;
                this.Mute.Value = d.Mute.Value;
                this.AgcBypass.Value = d.AgcBypass.Value;
                this.CommpressBypass.Value = d.CommpressBypass.Value;
                this.EqualizerBypass.Value = d.EqualizerBypass.Value;
                this.ExpanderBypass.Value = d.ExpanderBypass.Value;
                this.Phant.Value = d.Phant.Value;
            }
        }

        public override object Clone()
        {
            // Paste is not called here, so every copied value arrives only through the cloned
            // holders assigned below.
            var input = new InputViewData();
            input.ChanNumber = this.ChanNumber;

            // IsPreMeter and Mute are cloned without a null check, so the source must have
            // non-null holders for both.
            input.IsPreMeter = this.IsPreMeter.Clone() as NotifyValue<bool>;

            if (this.ChanGain != null)
            {
                input.ChanGain = this.ChanGain.Clone() as NotifyValue<int>;
            }

            input.Mute = this.Mute.Clone() as NotifyValue<bool>;
            // When a source holder is null, its clone is skipped and the new object keeps its
            // default holder, for example a bypass flag of true.
            if (this.AgcBypass != null)
            {
                input.AgcBypass = this.AgcBypass.Clone() as NotifyValue<bool>;
            }

            if (this.CommpressBypass != null)
            {
                input.CommpressBypass = this.CommpressBypass.Clone() as NotifyValue<bool>;
            }

            if (this.EqualizerBypass != null)
            {
                input.EqualizerBypass = this.EqualizerBypass.Clone() as NotifyValue<bool>;
            }

            if (this.ExpanderBypass != null)
            {
                input.ExpanderBypass = this.ExpanderBypass.Clone() as NotifyValue<bool>;
            }

            if (this.Phant != null)
            {
                input.Phant = this.Phant.Clone() as NotifyValue<bool>;
            }

            // Members not listed above keep the defaults of a freshly constructed InputViewData.
            return input;
        }
    }
}
