using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.app.Service;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The echo canceller (AEC) panel: the local (near-end) and remote (far-end reference) inputs that feed
    /// it, local and Dante, the auto-mixer/ducker/SPL sums, where its return goes (outputs, Dante outputs,
    /// USB record, telephone), and its AEC and noise levels. The layout and the interlocks of the routing
    /// buttons are in AECView.cs; this part holds the controls and the data and wires them.
    /// </summary>
    public partial class AecView
    {
        private AecViewData _localAecMixerData;
        private AllMixerViewData _allMixerViewData;
        private readonly ToolTip _toolTip = new ToolTip();
        /// <summary>16 local inputs, then the auto-mixer, ducker and SPL sums (ExtMixerValues 0..2).</summary>
        private List<CheckedButton> _checkedButtonList;
        private List<CheckedButton> _checkedOutButtonList, _remoteCheckedList, _danteInBtnList, _danteOutBtnList, _danteRtmInBtnList;
        private readonly string[] disText = Enumerable.Range(1, 16).Select(i => i.ToString()).ToArray();
        private ComboFormBox comboBox_level, comboBox_ns_level;
        private CheckedButton checkedButton_USB, checkedButton_TEL, checkedButton_AutoMixer;
        private UPanel _inPanel, uPanel1, uPanel2, _danteInPanel, _danteRtmPanel, _danteOutPanel, _aecPanel;
        private Label _lblIn, _lblOut, _lblDanteIn, _lblDanteRtm, _lblDanteOut;
        /// <summary>
        /// Per input: whether a sum has taken it (_claimed) and the routing it had before
        /// (_saveStatus), so a release can put it back.
        /// </summary>
        private readonly bool[] _saveStatus = new bool[BasicConfig.MaxChannelCount], _claimed = new bool[BasicConfig.MaxChannelCount];
        private readonly bool[] _saveDanteStatus = new bool[BasicConfig.MaxDanteChannelCount], _danteClaimed = new bool[BasicConfig.MaxDanteChannelCount];

        /// <summary>
        /// InitializeComponent must run first: Uiinit and ChangeLanguage index buttons 16..18 of
        /// the 19-button input column.
        /// </summary>
        public AecView() : base(EViewType.AfcAesAns, true)
        {
            InitializeComponent();
            Uiinit();
            ChangeLanguage();
        }

        public override IViewData ViewData
        {
            get { return _localAecMixerData; }
            set
            {
                // Unhook from the old data before replacing it, so its changes no longer reach
                // this view.
                Watch(false);
                UnBindValue();
                _localAecMixerData = value as AecViewData;
                // Read before UpdateParam, which takes the telephone route from it.
                _allMixerViewData = GetAllMixDataView();
                UpdateParam();
            }
        }

        public override void Init()
        {
            base.Init();
            // Loads the shared data only on the first Init; later calls keep whatever ViewData
            // already holds.
            if (_localAecMixerData == null) ViewData = ViewDataService.GetViewData(typeof(AecViewData));
        }

        public override void ViewDispose()
        {
            base.ViewDispose();
            // Unhook before Dispose so the data's events no longer point at a disposed view.
            Watch(false);
            UnBindValue();
            Dispose();
        }

        public override void ChangeLanguage()
        {
            ChangeReource();
            base.ChangeLanguage();
            Title = "AEC";
            _lblIn.Text = g_rs_man.GetString("Local_IN_Text", g_cul);
            _lblOut.Text = g_rs_man.GetString("Local_OUT_Text", g_cul);
            _lblDanteIn.Text = _lblDanteRtm.Text = g_rs_man.GetString("Dante_IN_Text", g_cul);
            _lblDanteOut.Text = g_rs_man.GetString("Dante_OUT_Text", g_cul);
            // Indices 16..18 of the input column are the auto-mixer, ducker and SPL sums, in that
            // order.
            _checkedButtonList[16].MyText = g_rs_man.GetString("AECView_AutoMixer", g_cul);
            _checkedButtonList[17].MyText = g_rs_man.GetString("AECView_Ducker", g_cul);
            _checkedButtonList[18].MyText = g_rs_man.GetString("AECView_SPL", g_cul);
            checkedButton_USB.MyText = g_rs_man.GetString("RECTitle", g_cul);
            checkedButton_TEL.MyText = g_rs_man.GetString("TEL_Title", g_cul);
            var names = g_rs_man.GetString("InAfcView_level", g_cul).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            comboBox_level.DataSource = MixerUi.Items(names);
            comboBox_ns_level.DataSource = MixerUi.Items(names);
            // The new DataSource replaces the items, so the current levels are selected again.
            AECLevel_PropertyChanged(null, null);
            AECNsLevel_PropertyChanged(null, null);
        }

        /// <summary>Binds every button and box to the data, hooks the interlocks and shows the current state.</summary>
        private void UpdateParam()
        {
            var d = _localAecMixerData;
            Uiinit();
            UpdateUi();
            if (d == null) return;
            // Input buttons at or past InChnnNum stay unbound; the three sums are always bound.
            // With InChnnNum 8: buttons 0..7 and 16..18.
            for (int i = 0; i < _checkedButtonList.Count; i++)
                if (i >= 16 || i < BasicConfig.ModuleInfo.InChnnNum) _checkedButtonList[i].Value = d.LocalMixerValues[i];
            // The remote list has 16 entries, so only local buttons 0..15 get a channel-name
            // tooltip here.
            for (int i = 0; i < _remoteCheckedList.Count; i++)
            {
                _remoteCheckedList[i].Value = d.RemoteMixerValues[i];
                _toolTip.SetToolTip(_checkedButtonList[i], d.InputChanName[i].Value);
                _toolTip.SetToolTip(_remoteCheckedList[i], d.InputChanName[i].Value);
            }
            for (int i = 0; i < _checkedOutButtonList.Count; i++)
            {
                _checkedOutButtonList[i].Value = d.LocalOutMixerValues[i];
                _checkedOutButtonList[i].Visible = i < BasicConfig.ModuleInfo.OutChnnNum;
            }
            MixerUi.Bind(_danteInBtnList, d.DanteMixerValues, BasicConfig.ModuleInfo.InDigitChnNum);
            MixerUi.Bind(_danteRtmInBtnList, d.DanteRemoteMixerValues, BasicConfig.ModuleInfo.InDigitChnNum);
            MixerUi.Bind(_danteOutBtnList, d.DanteOutMixerValues, BasicConfig.ModuleInfo.OutDigitChnNum);
            checkedButton_USB.Value = d.UsbMixerValue;
            // The AEC return is source 18 of the compact matrix (AFC 16, ANS 17, AEC 18); row 17 is the telephone output.
            if (_allMixerViewData != null) checkedButton_TEL.Value = _allMixerViewData.MixerValues[17][18];
            comboBox_level.Value = d.AecLevel;
            comboBox_ns_level.Value = d.AecNsLevel;
            // Handlers are hooked after the values are set, then run once by hand so the
            // interlocks match the current state.
            Watch(true);
            BindValue();
            AECLevel_PropertyChanged(null, null);
            AECNsLevel_PropertyChanged(null, null);
            for (int i = 0; i < _remoteCheckedList.Count; i++) RemoteMixerValues_PropertyChanged(d.RemoteMixerValues[i], null);
            InANCMixerView_PropertyChanged(null, null);
            InDuckerMixerView_PropertyChanged(null, null);
            InAutoMixerView_PropertyChanged(null, null);
            AutoLayOut();
        }

        /// <summary>Hooks (or unhooks) the handlers of AECView.cs that BindValue does not.</summary>
        private void Watch(bool on)
        {
            var d = _localAecMixerData;
            if (d == null) return;
            // Only the 16 input routes; the three sum routes are handled through ExtMixerValues
            // and the lock logic.
            MixerUi.Hook(on, localAECMixerData_PropertyChanged, d.LocalMixerValues.Take(16), d.DanteMixerValues);
            MixerUi.Hook(on, ExtMixerBypass_PropertyChanged, d.ExtBypass);
            MixerUi.Hook(on, ExtMixerValues_PropertyChanged, d.ExtMixerValues.SelectMany(v => v));
            MixerUi.Hook(on, RemoteMixerValues_PropertyChanged, d.RemoteMixerValues.Take(16));
            // Indexes DanteInAutoMixerValues by the same i, so it needs at least as many entries
            // as DanteRemoteMixerValues.
            MixerUi.Hook(on, Dante_RemoteMixerValues_PropertyChanged, d.DanteRemoteMixerValues.Where((v, i) => d.DanteInAutoMixerValues[i] != null));
            MixerUi.Hook(on, AECLevel_PropertyChanged, new[] { d.AecLevel });
            MixerUi.Hook(on, AECNsLevel_PropertyChanged, new[] { d.AecNsLevel });
        }

        /// <summary>
        /// While the ducker or SPL sum is routed in, the inputs that sum already takes (ducker: ExtMixerValues[1],
        /// SPL: [2], and the auto-mixed ones while the ducker is on) are taken off the local routing and locked;
        /// released inputs get back what they had. An input whose remote copy is on stays locked, and so does a remote
        /// input while its local input is on or claimed.
        /// </summary>
        private void UpdateInputLocks()
        {
            var d = _localAecMixerData;
            if (d == null) return;
            // The auto-mixed inputs are claimed only on a module with an auto mixer and only while
            // the ducker sum is routed.
            bool ducker = d.DuckerMixerValues.Value, spl = d.SplMixerValues.Value, auto = BasicConfig.ModuleInfo.IsHaveAutoMixer && ducker;
            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                Claim(ducker && d.ExtMixerValues[1][i].Value || spl && d.ExtMixerValues[2][i].Value || auto && d.InAutoMixerValues[i].Value,
                    i, _claimed, _saveStatus, d.LocalMixerValues[i], d.RemoteMixerValues[i], _checkedButtonList[i]);
            // A remote input is usable only while its local input is neither claimed nor on.
            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++) _remoteCheckedList[i].Enabled = !_claimed[i] && !d.LocalMixerValues[i].Value;
            for (int i = 0; i < BasicConfig.ModuleInfo.InDigitChnNum; i++)
                Claim(auto && d.DanteInAutoMixerValues[i].Value, i, _danteClaimed, _saveDanteStatus, d.DanteMixerValues[i], d.DanteRemoteMixerValues[i], _danteInBtnList[i]);
        }

        /// <summary>
        /// The route is saved only on the change to claimed and restored only on release, so
        /// repeated calls keep the first saved value. Example: routed on, claimed, then released:
        /// it is on again.
        /// </summary>
        private static void Claim(bool claim, int i, bool[] claimed, bool[] saved, NotifyValue<bool> route, NotifyValue<bool> remote, CheckedButton button)
        {
            if (claim && !claimed[i]) { saved[i] = route.Value; route.Value = false; }
            else if (!claim && claimed[i]) route.Value = saved[i];
            claimed[i] = claim;
            button.Enabled = !claim && !remote.Value;
        }

        private void InANCMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_localAecMixerData == null) return;
            // The SPL sum can be picked while any input feeds ExtMixerValues[2] or InAnCrouter is
            // under 255; the local routing is then refreshed.
            _checkedButtonList[18].Enabled = _localAecMixerData.ExtMixerValues[2].Any(v => v.Value) || _localAecMixerData.InAnCrouter.Value < 255;
            localAECMixerData_PropertyChanged(null, null);
        }

        private void InDuckerMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_localAecMixerData == null) return;
            _checkedButtonList[17].Enabled = _localAecMixerData.ExtMixerValues[1].Any(v => v.Value) || _localAecMixerData.InDuckerrouter.Value < 255;
            localAECMixerData_PropertyChanged(null, null);
        }

        /// <summary>Without any auto-mixed input (or with the auto mixer bypassed) the ducker sum is taken off.</summary>
        private void InAutoMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var d = _localAecMixerData;
            if (d == null) return;
            // Only Dante channels the module has count; entries past InDigitChnNum are ignored.
            bool dante = d.DanteInAutoMixerValues.Take((int)BasicConfig.ModuleInfo.InDigitChnNum).Any(v => v.Value);
            checkedButton_AutoMixer.Enabled = d.InAutoMixerValues.Any(v => v.Value) || dante && !d.ExtBypass[0].Value;
            // Only on a module with an auto mixer does losing all auto-mixed inputs, or bypassing,
            // switch the ducker sum off.
            if (BasicConfig.ModuleInfo.IsHaveAutoMixer && (!d.InAutoMixerValues.Any(v => v.Value) && !dante || d.ExtBypass[0].Value))
                d.DuckerMixerValues.Value = false;
            localAECMixerData_PropertyChanged(null, null);
        }

        private void AutoLayOut()
        {
            var m = BasicConfig.ModuleInfo;
            // The Dante columns are shown only when the module has Dante channels.
            MixerUi.LayOut(this, (_inPanel, true), (uPanel1, true), (_danteInPanel, m.InDigitChnNum > 0), (_danteRtmPanel, m.InDigitChnNum > 0),
                (uPanel2, true), (_danteOutPanel, m.OutDigitChnNum > 0), (_aecPanel, true));
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            _inPanel = MixerUi.Column(this, 2, 340, 19, out _lblIn, out _checkedButtonList);
            checkedButton_AutoMixer = _checkedButtonList[16];
            uPanel1 = MixerUi.Column(this, 117, 340, 16, out Label remote, out _remoteCheckedList);
            remote.Text = "Remote";
            uPanel2 = MixerUi.Column(this, 232, 340, 16, out _lblOut, out _checkedOutButtonList);
            checkedButton_USB = MixerUi.Button(uPanel2, "");
            checkedButton_TEL = MixerUi.Button(uPanel2, "");
            _danteInPanel = MixerUi.Column(this, 0, 280, 16, out _lblDanteIn, out _danteInBtnList);
            _danteRtmPanel = MixerUi.Column(this, 0, 280, 16, out _lblDanteRtm, out _danteRtmInBtnList);
            _danteOutPanel = MixerUi.Column(this, 0, 280, 16, out _lblDanteOut, out _danteOutBtnList);
            _aecPanel = MixerUi.Panel(this, 0, 22, 120, 340);
            MixerUi.Label(_aecPanel, 8, 8, 100, "AEC");
            comboBox_level = MixerUi.Combo(_aecPanel, 8, 28, 100, null);
            MixerUi.Label(_aecPanel, 8, 60, 100, "NS");
            comboBox_ns_level = MixerUi.Combo(_aecPanel, 8, 80, 100, null);
            Name = "AecView";
            ResumeLayout(false);
        }
    }
}
