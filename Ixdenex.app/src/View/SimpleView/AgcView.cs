/*
 * Shows and edits the automatic gain control settings of one channel. Assigning AgcViewData,
 * directly or through ViewData, pushes its AgcParam values into the diagram, both level meters,
 * the five knob and text box pairs and the bypass button. Init sets the diagram's coordinate range
 * and the meters' scale points, and ChangeLanguage reloads the caption texts. The reset button
 * asks for confirmation before resetting the view's data, and toggling bypass refreshes that
 * button's caption.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Ixdenex.gui;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;
using Ixdenex.app.Properties;
using Ixdenex.app.Configuration;
using Ixdenex.app.ThemeForm;
using Ixdenex.bas.Manager;
using Ixdenex.bas.Helper;

namespace Ixdenex.app.View.SimpleView
{
    #region AGC界面
    [ToolboxItem(false)]
    public partial class AgcView : BaseView
    {
        #region 构造函数

        /// <summary>
        /// Passes the Input view type to the base view; the designer layout is built after the base
        /// constructor has run.
        /// </summary>
        public AgcView()
            : base(EViewType.Input, true)
        {
            InitializeComponent();
        }

        #endregion

        #region 字段，属性

        private AgcViewData _agcViewData;

        /// <summary>
        /// Setting this refreshes every control at once through UpdateParam; setting null keeps the
        /// controls showing their previous values.
        /// </summary>
        public AgcViewData AgcViewData
        {
            get
            {
                return this._agcViewData;
            }
            set
            {
                this._agcViewData = value;
                this.UpdateParam();
            }
        }

        #endregion

        #region 函数

        /// <summary>
        /// The setter casts, so a value of any other view data type throws InvalidCastException,
        /// while null passes through as null.
        /// </summary>
        public override IViewData ViewData
        {
            get
            {
                return AgcViewData;
            }
            set
            {
                AgcViewData = (AgcViewData)value;
            }
        }
        /// <summary>
        /// The inOrOut argument is not used; the background always comes from the input view colour
        /// setting.
        /// </summary>
        public override void SetView(EViewType inOrOut)
        {
            
            BackColor = ConfigHelper.GetColor(DeviceConfig.SysConfig.InViewColor);
            
        }

        public override void Init()
        {
            base.Init();
            agcDiagram.InitCoordRange(-60, 0, 6, 0, -60, -6);


            // These scale points replace the two-point scale set in the designer for both meters.
            float[] p = { -6000, -4800, -3600, -2400, -1200, 0, 600, 1800 };
            this.levelDisplay_OutputMeter.DividedPoints = p;
            this.levelDisplay_InputMeter.DividedPoints = p;
        }

        public override void ChangeLanguage()
        {
            ChangeReource();
            base.ChangeLanguage();



            this.label_Decay.Text = g_rs_man.GetString("AGCView_Decay", g_cul);

            // Only the caption for the button's current state is reloaded here; the other state's
            // caption is reloaded when the checked state changes.
            if (this.checkedButton_ByPass.Checked)
                this.checkedButton_ByPass.CheckText = g_rs_man.GetString("DelayView_ByPass_Checked", g_cul);
            else
                this.checkedButton_ByPass.UnCheckText = g_rs_man.GetString("DelayView_ByPass_UnChecked", g_cul);

            this.normalButton_ResetAll.MyText = g_rs_man.GetString("CompressView_ResetAll", g_cul);
            this.label_Attack.Text = g_rs_man.GetString("AGCView_Attack", g_cul);
            this.label_Input.Text = g_rs_man.GetString("AGCView_Input", g_cul);
            this.label_Output.Text = g_rs_man.GetString("AGCView_Output", g_cul);
            this.label_Ratio.Text = g_rs_man.GetString("AGCView_Ratio", g_cul);
            this.label_ThresHold.Text = g_rs_man.GetString("AGCView_ThresHold", g_cul);
            this.label_TargetLevel.Text = g_rs_man.GetString("AGCView_TargetLevel", g_cul);

            this.Title = g_rs_man.GetString("AGCView_Text", g_cul);
        }

        /// <summary>
        /// Each setting is written to both its knob and its text box so the two show the same
        /// value; AgcParam must be non-null, or the meter lines throw.
        /// </summary>
        private void UpdateParam()
        {
            if (_agcViewData != null)
            {
                this.agcDiagram.AgcParam = this._agcViewData.AgcParam;

                this.levelDisplay_InputMeter.Value = this._agcViewData.AgcParam.InputMeter;
                this.levelDisplay_OutputMeter.Value = this._agcViewData.AgcParam.OuputMeter;

                this.turnKnob_ThresHold.Value = this._agcViewData.AgcParam.Threshold;
                this.turnKnob_Ratio.Value = this._agcViewData.AgcParam.Ratio;
                this.turnKnob_Attack.Value = this._agcViewData.AgcParam.AttackTime;
                this.turnKnob_Decay.Value = this._agcViewData.AgcParam.DecayTime;
                this.turnKnob_TargetLevel.Value = this._agcViewData.AgcParam.TargetLevel;

                this.myTextBox_ThresHold.Value = this._agcViewData.AgcParam.Threshold;
                this.myTextBox_Ratio.Value = this._agcViewData.AgcParam.Ratio;
                this.myTextBox_Attack.Value = this._agcViewData.AgcParam.AttackTime;
                this.myTextBox_Decay.Value = this._agcViewData.AgcParam.DecayTime;
                this.myTextBox_TargetLevel.Value = this._agcViewData.AgcParam.TargetLevel;

                this.checkedButton_ByPass.Value = this._agcViewData.AgcParam.Bypass;
                // The channel name appears as the view's subtitle.
                SubTitleValue = _agcViewData.ChannelName;
            }
        }

        /// <summary>
        /// The reset runs only if the confirmation dialog returns OK, and it uses the view's
        /// current input or output type.
        /// </summary>
        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            MsgForm fmsg = new MsgForm(g_rs_man.GetString("MainForm_ParamReset", g_cul), DevManager.GlobalFont);

            if (fmsg.ShowDialog() == DialogResult.OK)
            {
                ResetViewData(this.InOrOut);
            }
        }


        #endregion
        public override void ViewDispose()
        {
            // Runs the base cleanup before this control is disposed.
            base.ViewDispose();
            Dispose();
        }

        private void checkedButton_ByPass_CheckedChanged(object sender, EventArgs e)
        {
            // Reloads the resources before reading the caption, in the same order as
            // ChangeLanguage.
            ChangeReource();
            if (this.checkedButton_ByPass.Checked)
                this.checkedButton_ByPass.CheckText = g_rs_man.GetString("DelayView_ByPass_Checked", g_cul);
            else
                this.checkedButton_ByPass.UnCheckText = g_rs_man.GetString("DelayView_ByPass_UnChecked", g_cul);
        }

    }
    #endregion
}
