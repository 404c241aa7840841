namespace Ixdenex.app.View.SimpleView.CollectionView
{
    using System.ComponentModel;
    using System.Drawing;
    using Ixdenex.app.Configuration;
    using Ixdenex.app.Service;
    using Ixdenex.bas.Configuration;
    using Ixdenex.bas.NetData;

    /// <summary>The input channel strips ("InputView" + channel) and the all-input masters of the quick bar.</summary>
    [ToolboxItem(false)]
    public class InputCollectionView : ChanCollectionView
    {
        /// <summary>
        /// The strip of channel ch is the view named "InputView" + ch.
        /// </summary>
        public InputCollectionView()
            : base("Input", typeof(InputViewData), ch => ViewCollection.GetView<InputView>("InputView" + ch))
        {
            // One master per channel switch; each lambda picks that switch out of a channel's data
            // and casts it to InputViewData, the type given to the base.
            Mute = Master(d => ((InputViewData)d).Mute);
            ShowTip = Master(d => ((InputViewData)d).ShowTip);
            Phant = Master(d => ((InputViewData)d).Phant);
            ExpanderBypass = Master(d => ((InputViewData)d).ExpanderBypass);
            CommpressBypass = Master(d => ((InputViewData)d).CommpressBypass);
            EqualizerBypass = Master(d => ((InputViewData)d).EqualizerBypass);
            AgcBypass = Master(d => ((InputViewData)d).AgcBypass);
        }

        public NotifyValue<bool> Mute { get; }
        public NotifyValue<bool> ShowTip { get; }
        public NotifyValue<bool> Phant { get; }
        public NotifyValue<bool> ExpanderBypass { get; }
        public NotifyValue<bool> CommpressBypass { get; }
        public NotifyValue<bool> EqualizerBypass { get; }
        public NotifyValue<bool> AgcBypass { get; }

        /// <summary>
        /// Local and Dante inputs together, e.g. 16 local + 16 Dante = 32 strips.
        /// </summary>
        protected override int ChanCount => BasicConfig.ModuleInfo.InChnnNum + BasicConfig.ModuleInfo.InDigitChnNum;

        protected override Color DefaultColor => ConfigHelper.GetColor(DeviceConfig.SysConfig.InViewColor);
    }
}
