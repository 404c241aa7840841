using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.app.Service;
using Ixdenex.bas.Configuration;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;
using Ixdenex.gui.UserControls.Diagram;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The feedback suppressor (AFC) panel: which inputs feed it (local, Dante, and the ducker/SPL/auto-mixer
    /// sums), where its return goes (local and Dante outputs, USB record, telephone), its level and type,
    /// and its notch filters with their curve. The routing, locking and language code is in the other two
    /// parts; this part holds the controls, the data and the layout.
    /// </summary>
    public partial class InAfcMixerView
    {
        private InAfcMixerViewData _afcMixerData;
        private AllMixerViewData _allMixerViewData;
        private IContainer components;
        private ToolTip _toolTip;
        private List<CheckedButton> _checkedButtonList, _checkedOutButtonList, _danteInBtnList, _danteOutBtnList;
        private ComboFormBox _comboBoxLevel, AfcTypeBox;
        private List<ComboFormBox> _comboBoxList = new List<ComboFormBox>();
        private List<MyTextBox> uiEQ = new List<MyTextBox>();
        private Dictionary<short, string> _levelDic = new Dictionary<short, string>();
        private string[] _levelName;
        private readonly string[] _Type = { "Speech", "Music" };
        private readonly string[] _filterType = { "Dynamic", "Fixed" };
        private readonly string[] disText = Enumerable.Range(1, 16).Select(i => i.ToString()).ToArray();
        private readonly bool[] _saveStatus = new bool[BasicConfig.MaxChannelCount], _saveDanteStatus = new bool[BasicConfig.MaxDanteChannelCount];
        private BiquadsDiagram biquadsDiagram1;
        private CheckedButton checkedButton_AutoMixer, checkedButton_Ducker, checkedButton_Enable, checkedButton_SPL, checkedButton_TEL, checkedButton_USB, normalButton_ResetAll;
        private Label label_In, label_Out, label_Freq, label_Gain, label_QValue, label2, label19, label20, label21, label_DanteInput, label_DanteOutput;
        private MyTextBox myTextBox46, myTextBox47;
        private UPanel uPanel1, _inPanel, _danteInPanel, _danteOutPanel, _afcPanel;

        public InAfcMixerView() : base(EViewType.AfcAesAns, true)
        {
            InitializeComponent();
            UpdateData();
            Uiinit();
            ChangeLanguage();
            Disposed += (s, e) => Watch(false);
        }

        /// <summary>Whether the SPL (ANC) stage has inputs, so that its sum can feed the AFC.</summary>
        private bool IsAncEnable { set { checkedButton_SPL.Enabled = value; } }

        private bool IsDuckerEnable { set { checkedButton_Ducker.Enabled = value; } }

        private bool IsAutoMixerEnable { set { checkedButton_AutoMixer.Enabled = value; } }

        /// <summary>The AFC routing of the current parameter set; the compact matrix comes with it (TEL, Ext bypass).</summary>
        public override IViewData ViewData
        {
            get { return _afcMixerData; }
            set
            {
                Watch(false);
                UnBindValue();
                _afcMixerData = value as InAfcMixerViewData;
                _allMixerViewData = GetAllMixDataView();
                Watch(true);
                UpdateParam();
            }
        }

        /// <summary>Takes the data of the current parameter set when nothing has set it before.</summary>
        public override void Init()
        {
            base.Init();
            if (_afcMixerData == null) ViewData = ViewDataService.GetViewData(typeof(InAfcMixerViewData));
        }

        private void Watch(bool on)
        {
            if (_afcMixerData != null) MixerUi.Hook(on, afcMixerData_PropertyChanged, _afcMixerData.MixerValues, _afcMixerData.DanteMixerValues);
            if (_allMixerViewData != null) MixerUi.Hook(on, ExtBypass_PropertyChanged, new[] { _allMixerViewData.ExtBypass[0] });
        }

        /// <summary>Places the panels side by side: inputs, Dante inputs, outputs, Dante outputs, the AFC settings (Dante ones only with Dante channels).</summary>
        private void AutoLayOut()
        {
            var m = BasicConfig.ModuleInfo;
            MixerUi.LayOut(this, (_inPanel, true), (_danteInPanel, m.InDigitChnNum > 0), (uPanel1, true), (_danteOutPanel, m.OutDigitChnNum > 0), (_afcPanel, true));
        }

        private void InitializeComponent()
        {
            components = new Container();
            _toolTip = new ToolTip(components);
            SuspendLayout();
            _inPanel = MixerUi.Column(this, 2, 340, 16, out label_In, out _checkedButtonList);
            checkedButton_AutoMixer = MixerUi.Button(_inPanel, "");
            checkedButton_SPL = MixerUi.Button(_inPanel, "");
            checkedButton_Ducker = MixerUi.Button(_inPanel, "");
            uPanel1 = MixerUi.Column(this, 117, 340, 16, out label_Out, out _checkedOutButtonList);
            checkedButton_USB = MixerUi.Button(uPanel1, "");
            checkedButton_TEL = MixerUi.Button(uPanel1, "");
            _danteInPanel = MixerUi.Column(this, 0, 280, 16, out label_DanteInput, out _danteInBtnList);
            _danteOutPanel = MixerUi.Column(this, 0, 280, 16, out label_DanteOutput, out _danteOutBtnList);

            _afcPanel = MixerUi.Panel(this, 232, 22, 600, 340);
            checkedButton_Enable = MixerUi.Button(_afcPanel, "AFC", 8, 6, 80, 22);
            label2 = MixerUi.Label(_afcPanel, 100, 9, 60);
            _comboBoxLevel = MixerUi.Combo(_afcPanel, 165, 6, 90, null);
            label21 = MixerUi.Label(_afcPanel, 100, 36, 60);
            AfcTypeBox = MixerUi.Combo(_afcPanel, 165, 33, 90, null);
            label20 = MixerUi.Label(_afcPanel, 8, 64, 70);
            myTextBox46 = MixerUi.Box(_afcPanel, 80, 64, 55, 1);
            label19 = MixerUi.Label(_afcPanel, 150, 64, 70);
            myTextBox47 = MixerUi.Box(_afcPanel, 222, 64, 55, 1);
            label_Freq = MixerUi.Label(_afcPanel, 80, 92, 65);
            label_Gain = MixerUi.Label(_afcPanel, 150, 92, 65);
            label_QValue = MixerUi.Label(_afcPanel, 220, 92, 65);
            for (int i = 0; i < 8; i++)
            {
                int y = 112 + i * 24;
                _comboBoxList.Add(MixerUi.Combo(_afcPanel, 6, y, 68, MixerUi.Items(_filterType)));
                uiEQ.Add(MixerUi.Box(_afcPanel, 80, y, 60, 0));
                uiEQ.Add(MixerUi.Box(_afcPanel, 150, y, 60, 2));
                uiEQ.Add(MixerUi.Box(_afcPanel, 220, y, 60, 2));
            }
            normalButton_ResetAll = MixerUi.Button(_afcPanel, "", 6, 308, 100, 24);
            normalButton_ResetAll.Click += normalButton_ResetAll_Click;
            biquadsDiagram1 = MixerUi.Add(_afcPanel, new BiquadsDiagram(), 290, 6, 300, 326);
            Name = "InAfcMixerView";
            ResumeLayout(false);
        }
    }
}
