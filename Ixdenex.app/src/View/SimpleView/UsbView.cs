using Ixdenex.app.Service;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The USB recorder strip below the channel strips: record level (fader and box), record/pause and stop,
    /// and the recording's file name and time as the device reports them.
    /// </summary>
    public class UsbView : BaseView
    {
        private UsbViewData _usbViewData;
        private readonly LevelTrackBar _gain;
        private readonly MyTextBox _gainBox;
        private readonly CheckedButton _rec, _stop;
        private readonly MyLabel _name, _time;

        public UsbView() : base(EViewType.NotInAndOut, false)
        {
            Size = new System.Drawing.Size(60, 230);
            MixerUi.Label(this, 2, 0, 56, Properties.Resources.RECTitle).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _gain = MixerUi.Fader(this, 20, 20, 130);
            _gainBox = MixerUi.Box(this, 4, 152, 52, 2);
            _rec = MixerUi.Button(this, "REC", 4, 170, 25, 18);
            _stop = MixerUi.Button(this, "[]", 31, 170, 25, 18);
            _name = MixerUi.Add(this, new MyLabel { ForeColor = System.Drawing.Color.White }, 2, 192, 56, 16);
            _time = MixerUi.Add(this, new MyLabel { ForeColor = System.Drawing.Color.White }, 2, 210, 56, 16);
        }

        public override IViewData ViewData
        {
            get { return _usbViewData; }
            set
            {
                _usbViewData = value as UsbViewData;
                if (_usbViewData == null) return;
                _gain.Value = _gainBox.Value = _usbViewData.ChanGain;
                _rec.Value = _usbViewData.Rec;
                _stop.Value = _usbViewData.Stop;
                _name.Value = _usbViewData.RecordName;
                _time.Value = _usbViewData.RecordTime;
            }
        }

        public override void Init()
        {
            base.Init();
            UpdateUsbData();
        }

        /// <summary>Takes the record data of the current parameter set (after a new set has come).</summary>
        public void UpdateUsbData()
        {
            ViewData = ViewDataService.GetViewData(typeof(UsbViewData));
        }
    }
}
