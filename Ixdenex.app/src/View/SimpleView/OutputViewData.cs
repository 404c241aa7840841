/*
 * Holds the observable display state of one output channel and copies it between channels. Each
 * setting is a NotifyValue, and the snake-case properties are aliases over the same fields.
 * CanPaste and Paste copy values from another OutputViewData into the instances this object
 * already holds. Clone first pastes into a fresh object, then swaps several of those instances for
 * clones of this object's own.
 */
using Ixdenex.app.Service;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
    public class OutputViewData : ChanViewData<OutputViewData>
    {
        /// <summary>
        /// Backing field for ChanGain; Paste reaches its bounds through both names.
        /// </summary>
        public NotifyValue<int> chanGain = new NotifyValue<int>();

        public NotifyValue<bool> DelayBypass = new NotifyValue<bool>();

        public NotifyValue<bool> EqualizerBypass = new NotifyValue<bool>();

        public NotifyValue<bool> InvertDisable = new NotifyValue<bool>();

        public NotifyValue<bool> LimitBypass = new NotifyValue<bool>();

        /// <summary>
        /// Nothing here allocates Mix, so it reads as null until something assigns it.
        /// </summary>
        public NotifyValue<bool>[] Mix;


        /// <summary>
        /// Only the array slots are created here; each entry stays null until it is filled.
        /// </summary>
        public NotifyValue<bool>[] RecordEnabled = new NotifyValue<bool>[32];


        public NotifyValue<uint> RecordValued = new NotifyValue<uint>();
        /// <summary>
        /// Neither Paste nor Clone copies ShowTip, RecordValued, RecordEnabled or ChanName, so a
        /// copy starts with defaults for these.
        /// </summary>
        public NotifyValue<bool> ShowTip = new NotifyValue<bool>();

        public NotifyValue<bool> XoverBypass = new NotifyValue<bool>();

        /// <summary>
        /// Snake-case aliases share the same instances as the fields, so setting either one
        /// replaces both.
        /// </summary>
        public NotifyValue<bool> Delay_bypass
        {
            get => DelayBypass;
            set => DelayBypass = value;
        }

        public NotifyValue<bool> Xover_bypass
        {
            get => XoverBypass;
            set => XoverBypass = value;
        }

        public NotifyValue<bool> Equalizer_bypass
        {
            get => EqualizerBypass;
            set => EqualizerBypass = value;
        }

        public NotifyValue<bool> Invert_disable
        {
            get => InvertDisable;
            set => InvertDisable = value;
        }

        public NotifyValue<bool> Limit_bypass
        {
            get => LimitBypass;
            set => LimitBypass = value;
        }


        public NotifyValue<bool> Mute { get; set; } = new NotifyValue<bool>();

        /// <summary>
        /// Has no initializer, unlike its neighbours, so it is null on a new object and is never
        /// copied.
        /// </summary>
        public NotifyValue<float> MeterValue { get; set; }

        public NotifyValue<int> ChanGain
        {
            get => chanGain;
            set => chanGain = value;
        }

        public NotifyValue<string> ChanName { get; set; } = new NotifyValue<string>();

        /// <summary>
        /// Paste skips ValidChanGain, so Clone is the only place it is carried over.
        /// </summary>
        public NotifyValue<int> ValidChanGain { get; set; } = new NotifyValue<int>();

        public NotifyValue<int> Sensitivity { get; set; } = new NotifyValue<int>();

        public NotifyValue<bool> IsPreMeter { get; set; } = new NotifyValue<bool>();

        /// <summary>
        /// True for any OutputViewData, including a subclass; false for null or any other view
        /// type.
        /// </summary>
        public override bool CanPaste(IViewData viewData)
        {
            var outputViewData = viewData as OutputViewData;
            return outputViewData != null;
        }

        /// <summary>
        /// Max and min are copied before Value, so the value is kept within the source's range
        /// rather than the old one.
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            // A null or foreign view turns into null here, and Paste then does nothing.
            var outputViewData = viewData as OutputViewData;
            if (outputViewData != null)
            {
                Sensitivity.Value = outputViewData.Sensitivity.Value;
                ChanGain.Max = outputViewData.ChanGain.max;
                ChanGain.min = outputViewData.ChanGain.min;
                ChanGain.Value = outputViewData.ChanGain.Value;
                IsPreMeter.Value = outputViewData.IsPreMeter.Value;
                // Each alias writes through to its backing field, so these lines update the same
                // objects Clone later reads through the fields.
                Mute.Value = outputViewData.Mute.Value;
                Delay_bypass.Value = outputViewData.Delay_bypass.Value;
                Xover_bypass.Value = outputViewData.Xover_bypass.Value;
                Equalizer_bypass.Value = outputViewData.Equalizer_bypass.Value;
                Invert_disable.Value = outputViewData.Invert_disable.Value;
                Limit_bypass.Value = outputViewData.Limit_bypass.Value;
            }
        }

        /// <summary>
        /// Settings are pasted and ChanNumber carried over; the clones that follow then replace
        /// each pasted value with its own copy.
        /// </summary>
        public override object Clone()
        {
            // Every NotifyValue on this new object is freshly built, so Paste only fills their
            // values and bounds.
            var outputViewData = new OutputViewData();
            outputViewData.Paste(this);
            // ChanNumber is left out of Paste, so pasting between channels keeps each channel's
            // number; only a clone takes the source's number.
            outputViewData.ChanNumber = ChanNumber;

            // Replacing the instance drops the one Paste just filled, so the clone holds a
            // separate copy rather than sharing this object's value.
            if (ChanGain != null)
                outputViewData.ChanGain = ChanGain.Clone() as NotifyValue<int>;

            if (Delay_bypass != null) outputViewData.Delay_bypass = Delay_bypass.Clone() as NotifyValue<bool>;

            if (ValidChanGain != null)
                outputViewData.ValidChanGain = ValidChanGain.Clone() as NotifyValue<int>;
            if (Mute != null) outputViewData.Mute = Mute.Clone() as NotifyValue<bool>;

            // IsPreMeter is cloned without a null check, unlike its neighbours.
            outputViewData.IsPreMeter = IsPreMeter.Clone() as NotifyValue<bool>;
            if (Xover_bypass != null) outputViewData.Xover_bypass = Xover_bypass.Clone() as NotifyValue<bool>;
            if (Equalizer_bypass != null)
                outputViewData.Equalizer_bypass = Equalizer_bypass.Clone() as NotifyValue<bool>;
            if (Invert_disable != null) outputViewData.Invert_disable = Invert_disable.Clone() as NotifyValue<bool>;
            if (Limit_bypass != null) outputViewData.Limit_bypass = Limit_bypass.Clone() as NotifyValue<bool>;

            // Sensitivity is not cloned, so the copy keeps only the value Paste gave it.
            return outputViewData;
        }
    }
}
