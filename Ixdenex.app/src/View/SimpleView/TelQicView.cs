using Ixdenex.app.Service;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The telephone strip below the channel strips: the level and mute of the telephone input (what comes in
    /// from the line) and of the telephone output (what is sent to it).
    /// </summary>
    public class TelQicView : BaseView
    {
        /// <summary>The telephone is input and output 18, matrix row 23 and column 18: the builder adds 1 and 6 to this.</summary>
        private const int TelChannel = 17;

        private TelQicViewData _telViewData;
        private readonly LevelTrackBar _inGain, _outGain;
        private readonly MyTextBox _inBox, _outBox;
        private readonly CheckedButton _inMute, _outMute;

        public TelQicView() : base(EViewType.NotInAndOut, false)
        {
            Size = new System.Drawing.Size(60, 230);
            MixerUi.Label(this, 2, 0, 56, Properties.Resources.TEL_Title).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _inGain = MixerUi.Fader(this, 6, 20, 130);
            _outGain = MixerUi.Fader(this, 34, 20, 130);
            // Half the strip is too narrow for a gain with two decimals (-20.00): the boxes are full width, IN above OUT.
            _inBox = MixerUi.Box(this, 2, 152, 56, 2);
            _outBox = MixerUi.Box(this, 2, 170, 56, 2);
            _inMute = MixerUi.Button(this, "IN", 2, 190, 27, 18);
            _outMute = MixerUi.Button(this, "OUT", 31, 190, 27, 18);
        }

        public override IViewData ViewData
        {
            get { return _telViewData; }
            set
            {
                _telViewData = value as TelQicViewData;
                if (_telViewData == null) return;
                _inGain.Value = _inBox.Value = _telViewData.InChanGain;
                _outGain.Value = _outBox.Value = _telViewData.OutChanGain;
                _inMute.Value = _telViewData.InMute;
                _outMute.Value = _telViewData.OutMute;
            }
        }

        public override void Init()
        {
            base.Init();
            UpdateTelData();
        }

        /// <summary>Takes the telephone data of the current parameter set (after a new set has come).</summary>
        public void UpdateTelData()
        {
            ViewData = ViewDataService.GetViewData(typeof(TelQicViewData), TelChannel);
        }
    }
}
