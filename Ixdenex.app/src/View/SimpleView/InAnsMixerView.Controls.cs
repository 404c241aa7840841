using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.app.Service;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Manager;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The noise suppressor (ANS) panel: which inputs feed it (local, Dante, and the ducker/SPL/auto-mixer
    /// sums), where its return goes (outputs, Dante outputs, USB record, telephone) and its level. The
    /// interlocks with the ducker, SPL and auto mixer are in InAnsMixerView.cs.
    /// </summary>
    public partial class InAnsMixerView
    {
        private InAnsMixerViewData _ansMixerViewData;
        private AllMixerViewData _allMixerViewData;
        private readonly ToolTip _toolTip = new ToolTip();
        private List<CheckedButton> _myCheckButtonList, _danteInBtnList, _outButtonList, _danteOutBtnList;
        private CheckedButton checkedButton_AutoMixer, checkedButton_SPL, checkedButton_Ducker, checkedButton_USB, checkedButton_TEL;
        private ComboFormBox _comboBoxLevel;
        private UPanel _inPanel, _danteInPanel, _outPanel, _danteOutPanel, _ansPanel;
        private Label _lblIn, _lblDanteIn, _lblOut, _lblDanteOut;
        private readonly bool[] _saveStatus = new bool[BasicConfig.MaxChannelCount], _saveDanteStatus = new bool[BasicConfig.MaxDanteChannelCount];

        public InAnsMixerView() : base(EViewType.AfcAesAns, true)
        {
            InitializeComponent();
            ChangeLanguage();
        }

        /// <summary>
        /// Write-only: they set only whether the SPL, ducker and auto-mixer buttons can be pressed.
        /// </summary>
        private bool IsAncEnable { set { checkedButton_SPL.Enabled = value; } }

        private bool IsDuckerEnable { set { checkedButton_Ducker.Enabled = value; } }

        private bool IsAutoMixerEnable { set { checkedButton_AutoMixer.Enabled = value; } }

        public override IViewData ViewData
        {
            get { return _ansMixerViewData; }
            set
            {
                // Unhook from the old data before replacing it.
                Bind(false);
                _ansMixerViewData = value as InAnsMixerViewData;
                _allMixerViewData = ViewDataService.GetViewData(typeof(AllMixerViewData)) as AllMixerViewData;
                UpdateParam();
            }
        }

        public override void Init()
        {
            base.Init();
            if (_ansMixerViewData == null) ViewData = ViewDataService.GetViewData(typeof(InAnsMixerViewData));
        }

        public override void ViewDispose()
        {
            base.ViewDispose();
            Bind(false);
            Dispose();
        }

        public override void ChangeLanguage()
        {
            ChangeReource();
            base.ChangeLanguage();
            Title = "ANS";
            _lblIn.Text = g_rs_man.GetString("Local_IN_Text", g_cul);
            _lblOut.Text = g_rs_man.GetString("Local_OUT_Text", g_cul);
            _lblDanteIn.Text = g_rs_man.GetString("Dante_IN_Text", g_cul);
            _lblDanteOut.Text = g_rs_man.GetString("Dante_OUT_Text", g_cul);
            checkedButton_AutoMixer.MyText = g_rs_man.GetString("AECView_AutoMixer", g_cul);
            checkedButton_Ducker.MyText = g_rs_man.GetString("AECView_Ducker", g_cul);
            checkedButton_SPL.MyText = g_rs_man.GetString("AECView_SPL", g_cul);
            checkedButton_USB.MyText = g_rs_man.GetString("RECTitle", g_cul);
            checkedButton_TEL.MyText = g_rs_man.GetString("TEL_Title", g_cul);
            _comboBoxLevel.DataSource = MixerUi.Items(g_rs_man.GetString("InAfcView_level", g_cul).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
            AnsLevel_PropertyChanged(null, null);
        }

        private void UpdateParam()
        {
            var d = _ansMixerViewData;
            // The auto-mixer button is always hidden here; ducker and SPL show only on a module
            // without an auto mixer.
            checkedButton_AutoMixer.Visible = false;
            checkedButton_USB.Visible = BasicConfig.ModuleInfo.IsHaveUSB;
            checkedButton_TEL.Visible = BasicConfig.ModuleInfo.IsHaveTEL;
            checkedButton_Ducker.Visible = BasicConfig.ModuleInfo.IsHaveDuck && !BasicConfig.ModuleInfo.IsHaveAutoMixer;
            checkedButton_SPL.Visible = BasicConfig.ModuleInfo.IsHaveSPL && !BasicConfig.ModuleInfo.IsHaveAutoMixer;
            if (d != null)
            {
                for (int i = 0; i < 16; i++)
                {
                    // With IsUnNormal, channels 4..7 are hidden and 0..3 and 8..15 are shown,
                    // whatever the channel counts.
                    bool inV = BasicConfig.ModuleInfo.IsUnNormal ? i < 4 || i >= 8 : i < BasicConfig.ModuleInfo.InChnnNum;
                    bool outV = BasicConfig.ModuleInfo.IsUnNormal ? i < 4 || i >= 8 : i < BasicConfig.ModuleInfo.OutChnnNum;
                    _myCheckButtonList[i].Visible = inV;
                    _outButtonList[i].Visible = outV;
                    _myCheckButtonList[i].Value = d.MixerValues[i];
                    _outButtonList[i].Value = d.LocalOutMixerValues[i];
                    _toolTip.SetToolTip(_myCheckButtonList[i], d.InputChanName[i].Value);
                }
                MixerUi.Bind(_danteInBtnList, d.DanteMixerValues, BasicConfig.ModuleInfo.InDigitChnNum);
                MixerUi.Bind(_danteOutBtnList, d.DanteOutMixerValues, BasicConfig.ModuleInfo.OutDigitChnNum);
                // Both buttons are bound to DuckerMixerValues, so they always show the same state.
                checkedButton_AutoMixer.Value = checkedButton_Ducker.Value = d.DuckerMixerValues;
                checkedButton_SPL.Value = d.SplMixerValues;
                checkedButton_USB.Value = d.UsbMixerValue;
                // The ANS return is source 17 of the compact matrix (AFC 16, ANS 17, AEC 18); row 17 is the telephone output.
                if (_allMixerViewData != null) checkedButton_TEL.Value = _allMixerViewData.MixerValues[17][17];
                _comboBoxLevel.Value = d.AnsLevel;
                // Hooked after binding, then each handler runs once so the enables match the data.
                Bind(true);
                AnsLevel_PropertyChanged(null, null);
                InANCMixerView_PropertyChanged(null, null);
                InDuckerMixerView_PropertyChanged(null, null);
                InAutoMixerView_PropertyChanged(null, null);
            }
            AutoLayOut();
        }

        /// <summary>Hooks (or unhooks) the interlock handlers to the data.</summary>
        private void Bind(bool on)
        {
            var d = _ansMixerViewData;
            if (d == null) return;
            MixerUi.Hook(on, DuckerMixerValues_PropertyChanged, new[] { d.DuckerMixerValues });
            // DuckerMixerValues drives two handlers, one for each button bound to it.
            MixerUi.Hook(on, AutoMixerValues_PropertyChanged, new[] { d.DuckerMixerValues });
            MixerUi.Hook(on, SPLMixerValues_PropertyChanged, new[] { d.SplMixerValues });
            MixerUi.Hook(on, InANCMixerView_PropertyChanged, d.InAncMixerValues, new[] { d.InAnCrouter });
            MixerUi.Hook(on, InDuckerMixerView_PropertyChanged, d.InDuckerMixerValues, new[] { d.InDuckerrouter });
            MixerUi.Hook(on, InAutoMixerView_PropertyChanged, d.InAutoMixerValues, d.DanteInAutoMixerValues, new[] { d.ByPass });
            MixerUi.Hook(on, MixerValues_PropertyChanged, d.MixerValues, d.DanteMixerValues);
            MixerUi.Hook(on, AnsLevel_PropertyChanged, new[] { d.AnsLevel });
        }

        private void MixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateOutButtonsEnabled();
        }

        private void AnsLevel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // No item whose value, cast to short, matches leaves the current selection as it is.
            var item = _ansMixerViewData == null ? null : _comboBoxLevel.DataSource?.Find(d => (short)d.Value == _ansMixerViewData.AnsLevel.Value);
            if (item != null) _comboBoxLevel.DorpDownSelectItem = item;
        }

        /// <summary>
        /// The return can be routed only while something reaches the ANS (an input, a Dante input, the ducker
        /// or the SPL sum); with nothing routed in, its output routes are cleared (and sent).
        /// </summary>
        private void UpdateOutButtonsEnabled()
        {
            var d = _ansMixerViewData;
            if (d == null) return;
            // Only channels the module has count; routes past InChnnNum or InDigitChnNum are
            // ignored.
            bool enable = d.MixerValues.Take((int)BasicConfig.ModuleInfo.InChnnNum).Any(v => v.Value)
                || d.DanteMixerValues.Take((int)BasicConfig.ModuleInfo.InDigitChnNum).Any(v => v.Value)
                || d.DuckerMixerValues.Value || d.SplMixerValues.Value;
            foreach (var button in _outButtonList.Concat(_danteOutBtnList).Concat(new[] { checkedButton_USB, checkedButton_TEL }))
                button.Enabled = enable;
            if (enable) return;
            // Flagged for sending before the routes are cleared. Only local outputs are cleared;
            // Dante, USB and TEL are just disabled.
            if (DevManager.CurrentVertex != null) DevManager.CurrentVertex.IsSendToDevice = true;
            for (int i = 0; i < BasicConfig.ModuleInfo.OutChnnNum; i++) d.LocalOutMixerValues[i].Value = false;
        }

        /// <summary>
        /// Eight channels or fewer: one column of wide buttons, otherwise two columns of eight; the sums
        /// follow below (auto mixer and SPL share a place, only one is shown), then USB and TEL.
        /// </summary>
        private void AutoLayOut()
        {
            var m = BasicConfig.ModuleInfo;
            var counts = new[] { m.InChnnNum, m.InDigitChnNum, m.OutChnnNum, m.OutDigitChnNum };
            var panels = new[] { _inPanel, _danteInPanel, _outPanel, _danteOutPanel };
            for (int p = 0; p < panels.Length; p++)
            {
                bool wide = counts[p] <= 8;
                var buttons = panels[p].Controls.OfType<CheckedButton>().ToList();
                for (int i = 0; i < buttons.Count; i++)
                    buttons[i].SetBounds(i < 16 && !wide && i >= 8 ? 60 : 12, 21 + 31 * (i < 16 ? i % 8 : i - 8 - (p == 0 && i > 16 ? 1 : 0)), i < 16 && !wide ? 40 : 88, 25);
            }
            MixerUi.LayOut(this, (_inPanel, true), (_danteInPanel, m.InDigitChnNum > 0), (_outPanel, true), (_danteOutPanel, m.OutDigitChnNum > 0), (_ansPanel, true));
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            _inPanel = MixerUi.Column(this, 2, 340, 16, out _lblIn, out _myCheckButtonList);
            checkedButton_AutoMixer = MixerUi.Button(_inPanel, "");
            checkedButton_SPL = MixerUi.Button(_inPanel, "");
            checkedButton_Ducker = MixerUi.Button(_inPanel, "");
            _danteInPanel = MixerUi.Column(this, 0, 280, 16, out _lblDanteIn, out _danteInBtnList);
            _outPanel = MixerUi.Column(this, 0, 340, 16, out _lblOut, out _outButtonList);
            checkedButton_USB = MixerUi.Button(_outPanel, "");
            checkedButton_TEL = MixerUi.Button(_outPanel, "");
            _danteOutPanel = MixerUi.Column(this, 0, 280, 16, out _lblDanteOut, out _danteOutBtnList);
            _ansPanel = MixerUi.Panel(this, 0, 22, 120, 340);
            MixerUi.Label(_ansPanel, 8, 8, 100, "ANS");
            _comboBoxLevel = MixerUi.Combo(_ansPanel, 8, 28, 100, null);
            Name = "InAnsMixerView";
            ResumeLayout(false);
        }
    }
}
