/*
 * Holds the input-source settings for one channel: routing references, sensitivity, invert, mute,
 * phantom flag and signal-generator settings. Paste copies from another InputSourceViewData. It
 * recomputes the meter and output routing values from this instance's channel number instead of
 * copying them, and copies part of the settings only from low-numbered source channels. Clone sets
 * ChanNumber before pasting so that routing is computed for the same channel.
 */
using Ixdenex.app.Service;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
    public class InputSourceViewData : ChanViewData<InputSourceViewData>
    {
        public NotifyValue<int> Dante1616InRouterValue = new NotifyValue<int>();

        /// <summary>
        /// The three arguments are passed to NotifyValue's constructor just as they are given here.
        /// </summary>
        public NotifyValue<int> DisSensitivity = new NotifyValue<int>(-27, 24, 24);

        public NotifyValue<bool> GAvail = new NotifyValue<bool>(false);

        public NotifyValue<ushort> GFreq = new NotifyValue<ushort>(20, 20000, 200);

        public NotifyValue<int> GLevel = new NotifyValue<int>(-7200, 0, 0);

        public NotifyValue<GenType> GType = new NotifyValue<GenType>(GenType.Pink);

        public NotifyValue<bool> Invert = new NotifyValue<bool>(false);

        public NotifyValue<int> MeterRefInRouterValue = new NotifyValue<int>();

        public NotifyValue<bool> Mute = new NotifyValue<bool>(false);

        public NotifyValue<int> OutputRefInRouterValue = new NotifyValue<int>();

        public NotifyValue<bool> Phant = new NotifyValue<bool>(false);

        public NotifyValue<string> RteChnName = new NotifyValue<string>();

        public NotifyValue<string> RteDevName = new NotifyValue<string>();

        public NotifyValue<int> Sensitivity = new NotifyValue<int>(0, 51, 0);

        public override bool CanPaste(IViewData viewData)
        {
            var inputSource = viewData as InputSourceViewData;
            return inputSource != null;
        }

        public override void Paste(IViewData viewData)
        {
            var inputSourceViewData = viewData as InputSourceViewData;
            if (inputSourceViewData != null)
            {
                // The routing value is this channel's number, shifted by
                // BasicConfig.MaxChannelCount when the source's meter reference is not its own
                // channel. For example, pasting a source on channel 5 into channel 3 gives 3 when
                // the source's MeterRefInRouterValue is 5, and 3 + MaxChannelCount for any other
                // value.
                var val = ChanNumber +
                          (inputSourceViewData.MeterRefInRouterValue.Value == inputSourceViewData.ChanNumber
                              ? 0
                              : BasicConfig.MaxChannelCount);
                // On modules where IsDante1616 is true, the routing values are left untouched.
                if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
                {
                }
                else
                {
                    MeterRefInRouterValue.Value = val;
                    OutputRefInRouterValue.Value = val;
                }

                Invert.Value = inputSourceViewData.Invert.Value;
                // Sensitivity, generator availability, generator type and displayed sensitivity
                // are copied only when the source channel is below 16. From channel 16 upward, the
                // target keeps its own values for these.
                if (inputSourceViewData.ChanNumber < 16)
                {
                    Sensitivity.Value = inputSourceViewData.Sensitivity.Value;
                    GAvail.Value = inputSourceViewData.GAvail.Value;
                    GType.Value = inputSourceViewData.GType.Value;
                    DisSensitivity.Value = inputSourceViewData.DisSensitivity.Value;
                }

                // These are copied for every source channel. Dante1616InRouterValue, RteChnName
                // and RteDevName are never copied.
                Mute.Value = inputSourceViewData.Mute.Value;
                Phant.Value = inputSourceViewData.Phant.Value;
                GFreq.Value = inputSourceViewData.GFreq.Value;
                GLevel.Value = inputSourceViewData.GLevel.Value;
            }
        }

        public override object Clone()
        {
            var inputSourceViewData = new InputSourceViewData();
            // Has to come before Paste, because Paste adds this instance's ChanNumber into the
            // routing values.
            inputSourceViewData.ChanNumber = ChanNumber;
            inputSourceViewData.Paste(this);
            return inputSourceViewData;
        }
    }

}
