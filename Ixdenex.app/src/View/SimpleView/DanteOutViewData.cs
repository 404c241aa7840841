/*
 * Holds the state of one Dante output channel as NotifyValue holders and supports copying that
 * state between channels. CanPaste accepts only another DanteOutViewData. Paste writes
 * sensitivity, gain limits and gain value, pre-meter and mute into this object's existing holders.
 * Clone builds a new object through Paste and then swaps in cloned holders for gain, valid gain,
 * mute and pre-meter. Neither Paste nor Clone carries the bypass flags, name, meter, tip or record
 * state.
 */
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// dante out View Data
    /// </summary>
    public class DanteOutViewData : ChanViewData<DanteOutViewData>
    {
        /// <summary>
        /// 输入增益
        /// </summary>
        public NotifyValue<int> chanGain = new NotifyValue<int>();

        /// <summary>
        /// 输入增益值: 自动混音时，根据轨道使能来动态更新值
        /// </summary>
        public NotifyValue<int>  ChanGain
        {
            get
            {
                // The getter returns the public chanGain field, so code that uses the field and
                // code that uses the property share one holder.
                return this.chanGain;
            }
            set
            {
                // The setter replaces the holder instead of changing its value, so anything still
                // holding the old instance stops seeing later changes.
                this.chanGain = value;
            }
        }

        /// <summary>
        /// DelayBypass
        /// </summary>
        public NotifyValue<bool> DelayBypass = new NotifyValue<bool>();
        /// <summary>
        /// This underscore-named property aliases the DelayBypass field, and the four properties
        /// below pair with their fields the same way, so writing either name replaces the single
        /// shared holder.
        /// </summary>
        public NotifyValue<bool> Delay_bypass { get => this.DelayBypass; set => this.DelayBypass = value; }
        /// <summary>
        /// XoverBypass
        /// </summary>
        public NotifyValue<bool> XoverBypass = new NotifyValue<bool>();
        public NotifyValue<bool> Xover_bypass { get => this.XoverBypass; set => this.XoverBypass = value; }
        /// <summary>
        /// EqualizerBypass
        /// </summary>
        public NotifyValue<bool> EqualizerBypass = new NotifyValue<bool>();
        public NotifyValue<bool> Equalizer_bypass { get => this.EqualizerBypass; set => this.EqualizerBypass = value; }
        /// <summary>
        /// InvertDisable
        /// </summary>
        public NotifyValue<bool> InvertDisable = new NotifyValue<bool>();
        public NotifyValue<bool> Invert_disable { get => this.InvertDisable; set => this.InvertDisable = value; }
        /// <summary>
        /// LimitBypass
        /// </summary>
        public NotifyValue<bool> LimitBypass = new NotifyValue<bool>();
        public NotifyValue<bool> Limit_bypass { get => this.LimitBypass; set => this.LimitBypass = value; }

        /// <summary>
        /// 通道名称
        /// </summary>
        public NotifyValue<string> ChanName { get; set; } = new NotifyValue<string>();
        /// <summary>
        /// 通道静音
        /// </summary>
        public NotifyValue<bool> Mute { get; set; } = new NotifyValue<bool>();
        /// <summary>
        /// 通道增益
        /// </summary>
        public NotifyValue<int> ValidChanGain { get; set; } = new NotifyValue<int>();
        /// <summary>
        /// This has no initializer, so it stays null until assigned, unlike the holders around it.
        /// </summary>
        public NotifyValue<float> MeterValue { get; set; }

        public NotifyValue<bool> ShowTip = new NotifyValue<bool>();

        public NotifyValue<int> Sensitivity { get; set; } = new NotifyValue<int>();

        public NotifyValue<bool> IsPreMeter { get; set; } = new NotifyValue<bool>();

        /// <summary>
        /// Mix is null until something assigns an array.
        /// </summary>
        public NotifyValue<bool>[] Mix;

        /// <summary>
        /// The array has 32 slots, and each one is null until it is filled.
        /// </summary>
        public NotifyValue<bool>[] RecordEnabled = new NotifyValue<bool>[32];

        public NotifyValue<uint> RecordValued = new NotifyValue<uint>();

        public override bool CanPaste(IViewData viewData)
        {
            // The as cast yields null both for a null argument and for any other view-data type,
            // which is the only case that is refused.
            var d = viewData as DanteOutViewData;
            if (d == null)
            {
                return false;
            }

            return true;
        }

        public override void Paste(IViewData viewData)
        {
            var d = viewData as DanteOutViewData;
            if (d != null)
            {
                // Values are written into this object's own holders, so the holder instances
                // themselves are kept.
                this.Sensitivity.Value = d.Sensitivity.Value;
                // The gain limits are copied before the value, so the value is written once the
                // limits already match the source's.
                this.ChanGain.Max = d.ChanGain.max;
                this.ChanGain.min = d.ChanGain.min;
                this.ChanGain.Value = d.ChanGain.Value;
                this.IsPreMeter.Value = d.IsPreMeter.Value;
                this.Mute.Value = d.Mute.Value;
            }
        }

        /// <summary>
        /// Paste and the channel-number copy run first. The holders assigned below replace the
        /// ones that Paste filled.
        /// </summary>
        public override object Clone()
        {
            var input = new DanteOutViewData();
            input.Paste(this);
            input.ChanNumber = this.ChanNumber;

            // If the source has a null holder here, the new object keeps the holder that Paste
            // filled.
            if (this.ChanGain != null)
            {
                input.ChanGain = this.ChanGain.Clone() as NotifyValue<int>;
            }

            if (this.ValidChanGain != null)
            {
                input.ValidChanGain = this.ValidChanGain.Clone() as NotifyValue<int>;
            }

            if (this.Mute != null)
            {
                input.Mute = this.Mute.Clone() as NotifyValue<bool>;
            }

            input.IsPreMeter = this.IsPreMeter.Clone() as NotifyValue<bool>;
            return input;
        }
    }
}
