/*
 * A view for editing one channel's parametric EQ, with five sets of band controls. Init builds
 * parallel lists of band controls: color labels, frequency, gain and Q knobs and text boxes, and
 * bypass buttons. Index i in each list is band i. The ViewData setter copies the EQ parameters
 * into those controls and the diagram, so Init must run before any ViewData is assigned. When the
 * diagram's current band changes, that band's color label is widened and the other labels are
 * narrowed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Ixdenex.app.Configuration;
using Ixdenex.app.ThemeForm;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Helper;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;
using Ixdenex.gui.UserControls.Diagram;

namespace Ixdenex.app.View.SimpleView {
    [ToolboxItem(false)]
    public partial class EqView : BaseView {
        /// <summary>
        /// These parallel lists, filled in Init, each hold five controls in band order, so the same
        /// index refers to the same EQ band across every list.
        /// </summary>
        private List<CheckedButton> _checkedButtonBypass;
        private EqViewData _eqViewData;
        private List<Label> _labelList;
        private List<MyTextBox> _textBoxFreq;
        private List<MyTextBox> _textBoxGain;
        private List<MyTextBox> _textBoxQValue;
        private List<TurnKnob> _turnKnobFreq;
        private List<TurnKnob> _turnKnobGain;
        private List<TurnKnob> _turnKnobQValue;

        /// <summary>
        /// Starts as an input view; SetView then applies the matching background color.
        /// </summary>
        public EqView() : base(EViewType.IN, true) {
            InitializeComponent();
            SetView(EViewType.IN);
        }

        public override IViewData ViewData {
            get { return _eqViewData; }
            set {
                // Detaches the diagram handler before swapping data, so repeated assignments never
                // leave it attached more than once.
                if (_eqViewData != null)
                    peqDiagram.CurrentEqIndexChanged -= peqDiagram_CurrentEQIndexChanged;
                // The "as" cast turns any other IViewData into null; the controls then keep their
                // previous values and the handler stays detached.
                _eqViewData = value as EqViewData;
                if (_eqViewData != null) {
                    peqDiagram.PeqParam = _eqViewData.EqParam;
                    checkedButton_ByPassAll.Value = _eqViewData.EqParam.ByPassAll;
                    SubTitleValue = _eqViewData.ChannelName;
                    // The loop runs to the filter count, so each filter index needs a matching
                    // entry in the five-item control lists.
                    for (int i = 0; i < _eqViewData.EqParam.EQFilter.Count; i++) {
                        _turnKnobFreq[i].Value = _eqViewData.EqParam.EQFilter[i].Freq;
                        _turnKnobGain[i].Value = _eqViewData.EqParam.EQFilter[i].Gain;
                        _turnKnobQValue[i].Value = _eqViewData.EqParam.EQFilter[i].QValue;
                        _textBoxFreq[i].Value = _eqViewData.EqParam.EQFilter[i].Freq;
                        _textBoxGain[i].Value = _eqViewData.EqParam.EQFilter[i].Gain;
                        _textBoxQValue[i].Value = _eqViewData.EqParam.EQFilter[i].QValue;
                        _checkedButtonBypass[i].Value = _eqViewData.EqParam.EQFilter[i].ByPass;
                    }
                    // Reattached only after all controls are filled, so the handler never runs
                    // against half-loaded data.
                    peqDiagram.CurrentEqIndexChanged += peqDiagram_CurrentEQIndexChanged;
                }
            }
        }

        public override void Init() {
            base.Init();
            // The same ten-entry list is given to every frequency knob through InitTurnKnob below.
            var freqValueList = new[] { 20, 50, 100, 200, 500, 1000, 2000, 5000, 10000, 20000 };
            // Five colors, one per band; the label loop below reads this list by label index, so
            // it needs at least as many entries as there are labels.
            peqDiagram.EqColorList = new List<Color>() { Color.FromArgb(0, 0, 0),
                                                        Color.FromArgb(255, 0, 0),
                                                        Color.FromArgb(255, 255, 0),
                                                        Color.FromArgb(0, 255, 0),
                                                        Color.FromArgb(0, 255, 255)};
            _labelList = new List<Label>() { label2, label3, label5, label7, label8 };
            _turnKnobFreq = new List<TurnKnob>() { turnKnob_Freq0, turnKnob_Freq1, turnKnob_Freq2, turnKnob_Freq3, turnKnob_Freq4 };
            _turnKnobGain = new List<TurnKnob>() { turnKnob_Gain0, turnKnob_Gain1, turnKnob_Gain2, turnKnob_Gain3, turnKnob_Gain4 };
            _turnKnobQValue = new List<TurnKnob>() { turnKnob_QValue0, turnKnob_QValue1, turnKnob_QValue2, turnKnob_QValue3, turnKnob_QValue4 };
            _textBoxFreq = new List<MyTextBox>() { myTextBox_Freq0, myTextBox_Freq1, myTextBox_Freq2, myTextBox_Freq3, myTextBox_Freq4 };
            _textBoxGain = new List<MyTextBox>() { myTextBox_Gain0, myTextBox_Gain1, myTextBox_Gain2, myTextBox_Gain3, myTextBox_Gain4 };
            _textBoxQValue = new List<MyTextBox>() { myTextBox_QValue0, myTextBox_QValue1, myTextBox_QValue2, myTextBox_QValue3, myTextBox_QValue4 };
            _checkedButtonBypass = new List<CheckedButton>() { checkedButton_ByPass0, checkedButton_ByPass1, checkedButton_ByPass2, checkedButton_ByPass3, checkedButton_ByPass4 };

            for (int i = 0; i < _labelList.Count; i++)
                _labelList[i].BackColor = peqDiagram.EqColorList[i];
            for (int i = 0; i < _turnKnobFreq.Count; i++) {
                _turnKnobFreq[i].InitTurnKnob(freqValueList);
            }
        }

        public override void SetView(EViewType inOrOut) {
            base.SetView(inOrOut);
            InOrOut = inOrOut;
            fastChannels1.InOrOut = inOrOut;
            // Background comes from the system configuration, choosing the input or output color
            // by the view type.
            BackColor = ConfigHelper.GetColor(InOrOut == EViewType.IN ? DeviceConfig.SysConfig.InViewColor : DeviceConfig.SysConfig.OutViewColor);
        }

        /// <summary>
        /// 改变语言
        /// </summary>
        public override void ChangeLanguage() {
            ChangeReource();
            base.ChangeLanguage();
            normalButton_ResetAll.MyText = g_rs_man.GetString("EQView_ResetAll", g_cul);
            label_Freq.Text = g_rs_man.GetString("EQView_Freq", g_cul);
            label_Gain.Text = g_rs_man.GetString("EQView_Gain", g_cul);
            label_QValue.Text = g_rs_man.GetString("EQView_QValue", g_cul);
            checkedButton_ByPass0.UnCheckText = g_rs_man.GetString("EQView_ByPass0_UnChecked", g_cul);
            checkedButton_ByPass0.CheckText = g_rs_man.GetString("EQView_ByPass0_Checked", g_cul);
            checkedButton_ByPass1.UnCheckText = g_rs_man.GetString("EQView_ByPass1_UnChecked", g_cul);
            checkedButton_ByPass1.CheckText = g_rs_man.GetString("EQView_ByPass1_Checked", g_cul);
            checkedButton_ByPass2.UnCheckText = g_rs_man.GetString("EQView_ByPass2_UnChecked", g_cul);
            checkedButton_ByPass2.CheckText = g_rs_man.GetString("EQView_ByPass2_Checked", g_cul);
            checkedButton_ByPass3.UnCheckText = g_rs_man.GetString("EQView_ByPass3_UnChecked", g_cul);
            checkedButton_ByPass3.CheckText = g_rs_man.GetString("EQView_ByPass3_Checked", g_cul);
            checkedButton_ByPass4.UnCheckText = g_rs_man.GetString("EQView_ByPass4_UnChecked", g_cul);
            checkedButton_ByPass4.CheckText = g_rs_man.GetString("EQView_ByPass4_Checked", g_cul);
            checkedButton_ByPassAll.UnCheckText = g_rs_man.GetString("EQView_ByPassAll_UnChecked", g_cul);
            checkedButton_ByPassAll.CheckText = g_rs_man.GetString("EQView_ByPassAll_Checked", g_cul);
            normalButton_ResetAll.MyText = g_rs_man.GetString("EQView_ResetAll", g_cul);
            Title = g_rs_man.GetString("EQView_Text", g_cul);
        }

        /// <summary>
        /// Resizes each band label around its own center: the center is measured first, then the
        /// width is set to 40 for the diagram's current band and 6 for the others, and the left
        /// edge is moved back so the center stays put. Example: left 100 and width 6 give center
        /// 103 (6/2 is 3); if selected, the width becomes 40 and the left edge becomes 103 - 20 =
        /// 83.
        /// </summary>
        private void peqDiagram_CurrentEQIndexChanged(object sender, EventArgs e) {
            for (int i = 0; i < _labelList.Count; i++) {
                int locX = _labelList[i].Left + _labelList[i].Width / 2;
                if (i == peqDiagram.CurrentEqIndex)
                    _labelList[i].Width = 40;
                else
                    _labelList[i].Width = 6;
                _labelList[i].Location = new Point(locX - _labelList[i].Width / 2, _labelList[i].Top);
            }
        }

        /// <summary>
        /// Asks for confirmation; ResetViewData runs with the current input/output type only when
        /// the dialog returns OK.
        /// </summary>
        private void normalButton_ResetAll_Click(object sender, EventArgs e) {
            var msgForm = new MsgForm(g_rs_man.GetString("MainForm_ParamReset", g_cul), DevManager.GlobalFont);
            if (msgForm.ShowDialog() == DialogResult.OK) {
                ResetViewData(InOrOut);
            }
        }

        /// <summary>
        /// Runs the base cleanup first, then disposes this control itself.
        /// </summary>
        public override void ViewDispose() {
            base.ViewDispose();
            Dispose();
        }
    }
}
