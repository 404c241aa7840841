namespace Ixdenex.app.View.SimpleView.CollectionView
{
    using System.ComponentModel;
    using System.Drawing;
    using Ixdenex.app.Configuration;
    using Ixdenex.app.Service;
    using Ixdenex.bas.Configuration;
    using Ixdenex.bas.NetData;

    /// <summary>The output channel strips ("OutputView" + channel) and the all-output masters of the quick bar.</summary>
    [ToolboxItem(false)]
    public class OutputCollectionView : ChanCollectionView
    {
        /// <summary>
        /// The strip of channel ch is the view named "OutputView" + ch.
        /// </summary>
        public OutputCollectionView()
            : base("Output", typeof(OutputViewData), ch => ViewCollection.GetView<OutputView>("OutputView" + ch))
        {
            // One master per channel switch; each lambda picks that switch out of a channel's data
            // and casts it to OutputViewData, the type given to the base.
            Mute = Master(d => ((OutputViewData)d).Mute);
            EqualizerBypass = Master(d => ((OutputViewData)d).EqualizerBypass);
            XoverBypass = Master(d => ((OutputViewData)d).XoverBypass);
            DelayBypass = Master(d => ((OutputViewData)d).DelayBypass);
            InvertDisable = Master(d => ((OutputViewData)d).InvertDisable);
            LimitBypass = Master(d => ((OutputViewData)d).LimitBypass);
            ShowTip = Master(d => ((OutputViewData)d).ShowTip);
        }

        public NotifyValue<bool> Mute { get; }
        public NotifyValue<bool> EqualizerBypass { get; }
        public NotifyValue<bool> XoverBypass { get; }
        public NotifyValue<bool> DelayBypass { get; }
        public NotifyValue<bool> InvertDisable { get; }
        public NotifyValue<bool> LimitBypass { get; }
        public NotifyValue<bool> ShowTip { get; }

        /// <summary>
        /// Local and Dante outputs together, e.g. 16 local + 8 Dante = 24 strips.
        /// </summary>
        protected override int ChanCount => BasicConfig.ModuleInfo.OutChnnNum + BasicConfig.ModuleInfo.OutDigitChnNum;

        protected override Color DefaultColor => ConfigHelper.GetColor(DeviceConfig.SysConfig.OutViewColor);
    }
}
