using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The Dante channels' names and meters (SettingForm/DanteChnView).
    /// </summary>
    public class DanteChnViewData : ViewData<DanteChnViewData>
    {
        public NotifyValue<string>[] DanteInChanName;
        public NotifyValue<string>[] DanteOutChanName;
        public NotifyValue<float>[] InMeterValues;
        public NotifyValue<float>[] OutMeterValues;
    }
}
