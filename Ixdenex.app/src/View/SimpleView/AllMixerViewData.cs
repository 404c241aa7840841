using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The compact all-channel routing (22 output rows x 26 source columns of the main matrix), the algorithm
    /// routes (ExtMixer) and bypasses, and the channel names; read by the AFC/AEC views and the channel menus.
    /// </summary>
    public class AllMixerViewData : ViewData<AllMixerViewData>
    {
        public NotifyValue<bool>[] ExtBypass = new NotifyValue<bool>[4];
        public NotifyValue<bool>[][] ExtMixer;
        public NotifyValue<short>[][] Gain;
        public NotifyValue<string>[] InputChanName;
        public NotifyValue<bool>[][] MixerValues;
        public NotifyValue<string>[] OutputChanName;
    }
}
