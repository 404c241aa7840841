using System.ComponentModel;
using Ixdenex.app.Service;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The USB player strip below the channel strips: play level (fader and box), mute, and the transport
    /// (previous, play/pause, next, stop), which stays off while the device reports an empty play list.
    /// </summary>
    public class PlayView : BaseView
    {
        private PlayViewData _playViewData;
        private readonly LevelTrackBar _gain;
        private readonly MyTextBox _gainBox;
        private readonly CheckedButton _mute, _prev, _play, _next, _stop;

        public PlayView() : base(EViewType.NotInAndOut, false)
        {
            Size = new System.Drawing.Size(60, 230);
            MixerUi.Label(this, 2, 0, 56, Properties.Resources.PLAYTitle).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _gain = MixerUi.Fader(this, 20, 20, 130);
            _gainBox = MixerUi.Box(this, 4, 152, 52, 2);
            _mute = MixerUi.Button(this, "Mute", 4, 170, 52, 18);
            _prev = MixerUi.Button(this, "|<", 4, 190, 25, 18);
            _next = MixerUi.Button(this, ">|", 31, 190, 25, 18);
            _play = MixerUi.Button(this, ">", 4, 210, 25, 18);
            _stop = MixerUi.Button(this, "[]", 31, 210, 25, 18);
            // Runs last because ChangeLanguage writes _mute.MyText, so the buttons must exist by
            // then.
            ChangeLanguage();
        }

        public override void ChangeLanguage()
        {
            ChangeReource();
            base.ChangeLanguage();
            _mute.MyText = g_rs_man.GetString("InputSourceView_Mute", g_cul);
        }

        public override IViewData ViewData
        {
            get { return _playViewData; }
            set
            {
                // Detach from the old play list first, so a change in a list that is no longer
                // shown cannot switch these buttons.
                if (_playViewData != null) _playViewData.IsPlayListEmpty.PropertyChanged -= PlayList_Changed;
                _playViewData = value as PlayViewData;
                // Null, or data of another type, leaves the controls on their last values and
                // subscribes to nothing.
                if (_playViewData == null) return;
                // The fader and the number box start from the same gain value.
                _gain.Value = _gainBox.Value = _playViewData.ChanGain;
                _mute.Value = _playViewData.Mute;
                _prev.Value = _playViewData.Prebtn;
                _play.Value = _playViewData.Playpau;
                _next.Value = _playViewData.Nextbtn;
                _stop.Value = _playViewData.Stopbtn;
                // Subscribe, then run the handler once so the buttons match the current list
                // without waiting for a change.
                _playViewData.IsPlayListEmpty.PropertyChanged += PlayList_Changed;
                PlayList_Changed(null, null);
            }
        }

        public override void Init()
        {
            base.Init();
            UpdatePlayData();
        }

        /// <summary>Takes the play data of the current parameter set (after a new set has come).</summary>
        public void UpdatePlayData()
        {
            ViewData = ViewDataService.GetViewData(typeof(PlayViewData));
        }

        private void PlayList_Changed(object sender, PropertyChangedEventArgs e)
        {
            // An empty list turns off all four transport buttons together. Gain and mute stay
            // usable.
            _prev.Enabled = _play.Enabled = _next.Enabled = _stop.Enabled = !_playViewData.IsPlayListEmpty.Value;
        }
    }
}
