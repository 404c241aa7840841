/*
 * Holds the invert, mute, sensitivity and telephone flags for one output channel. CanPaste accepts
 * any OutputSensitivityViewData. Clone creates a new instance, pastes into it and copies
 * ChanNumber, so the copy carries only the invert and mute values.
 */
using Ixdenex.bas.Configuration;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
    public class OutputSensitivityViewData : ChanViewData<OutputSensitivityViewData>
    {
        public NotifyValue<bool> InvertValue = new NotifyValue<bool>();
        public NotifyValue<bool> MuteValue = new NotifyValue<bool>();

        public NotifyValue<int> SensitivityValue = new NotifyValue<int>();
        public NotifyValue<bool> TelValue = new NotifyValue<bool>();
        public NotifyValue<bool>[] TelValues;

        public override bool CanPaste(IViewData viewData)
        {
            var outputSensitivityViewData = viewData as OutputSensitivityViewData;
            return outputSensitivityViewData != null;
        }

        /// <summary>
        /// Only the invert and mute flags are copied; sensitivity and telephone flags stay as they are.
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            var outputSensitivityViewData = viewData as OutputSensitivityViewData;
            // The source must be non-null; this method does no null check of its own, and callers
            // use CanPaste for that.
            InvertValue.Value = outputSensitivityViewData.InvertValue.Value;
            MuteValue.Value = outputSensitivityViewData.MuteValue.Value;
        }

        public override object Clone()
        {
            var outputSensitivityViewData = new OutputSensitivityViewData();
            // SensitivityValue and TelValue stay at their defaults in the clone, and TelValues
            // stays null.
            outputSensitivityViewData.Paste(this);
            outputSensitivityViewData.ChanNumber = ChanNumber;
            return outputSensitivityViewData;
        }
    }
}
