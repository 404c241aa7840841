/*
 * A panel that shows an expander's parameters and lets the user reset them. Assigning ViewData or
 * ExpViewData runs UpdateParam, which copies threshold, ratio, attack, decay, gain reduction and
 * bypass from the data's ExpParam into the knobs, text boxes, meter and bypass button. The same
 * ExpParam object is handed to the diagram. Init fixes the meter divisions and the diagram's axes.
 * ChangeLanguage and the bypass handler reload the on-screen strings.
 */
using Ixdenex.gui;
namespace Ixdenex.app.View.SimpleView
{
    using Configuration;
    using System.Windows.Forms;
    using System.ComponentModel;
    using gui.UserControls;
    using bas.NetData;
    using System;
    using Properties;
    using bas.Helper;
    using bas.Manager;
    using ThemeForm;

    [ToolboxItem(false)]
    // ReSharper disable once InconsistentNaming
    public partial class ExpanderView : BaseView
    {
        #region 公共属性
        /// <summary>
        /// Null until a data object is assigned; while it is null, UpdateParam leaves every control
        /// as the designer set it.
        /// </summary>
        private ExpanderViewData _expViewData;
        public ExpanderView() : base(EViewType.输出, true)
        {
            // InitializeComponent must run first, because SetView writes to fastChannels1.
            InitializeComponent();
            SetView(EViewType.输出);
        }
        /// <summary>
        /// The setter casts, so a value that is not an ExpanderViewData throws
        /// InvalidCastException, while null passes through unchanged.
        /// </summary>
        public override IViewData ViewData
        {
            get
            {
                return ExpViewData;
            }
            set
            {
                ExpViewData = (ExpanderViewData)value;
            }
        }
        public ExpanderViewData ExpViewData
        {
            get { return _expViewData; }
            // Each assignment re-pushes every value into the controls, even when the same object
            // is assigned again.
            set
            {
                _expViewData = value;
                UpdateParam();
            }
        }
        #endregion
        #region 公共方法
        public override void Init()
        {
            base.Init();
            // These six points replace the designer's {-48, 0} and are all multiples of 60, for
            // example -50 * 60 = -3000.
            levelDisplay_GR.DividedPoints = new float[] { -50 * 60, -40 * 60, -30 * 60, -20 * 60, -10 * 60, 0 };

            // The y axis runs from 0 down to -56 and the x axis from -56 up to 0, each in steps of
            // 7, giving nine points per axis.
            var yPoints = new float[]
            {
                -0,-7,-14,-21,-28,-35,-42,-49,-56
            };
            var xPoints = new float[]
            {
                -56,-49,-42,-35,-28,-21,-14,-7,0
            };
            expanderDiagram.InitCoordRange(xPoints, yPoints);
        }
        public override void SetView(EViewType inOrOut)
        {
            base.SetView(inOrOut);
            fastChannels1.InOrOut = inOrOut;
            // The background colour comes from configuration and replaces the colour set by the
            // designer.
            BackColor = ConfigHelper.GetColor(DeviceConfig.SysConfig.InViewColor);
        }
        public override void ChangeLanguage()
        {
            ChangeReource();
            base.ChangeLanguage();
            label_Decay.Text = g_rs_man.GetString("ExpanderView_Decay", g_cul);
            label_Attack.Text = g_rs_man.GetString("ExpanderView_Attack", g_cul);
            label_GR.Text = g_rs_man.GetString("ExpanderView_GR", g_cul);
            label_ThresHold.Text = g_rs_man.GetString("LimiterView_ThresHold", g_cul);
            // Only the text for the current state is reloaded. The other text keeps its old value
            // until the CheckedChanged handler runs.
            if (checkedButton_ByPass.Checked)
                checkedButton_ByPass.CheckText = g_rs_man.GetString("ExpanderView_ByPass_Checked", g_cul);
            else
                checkedButton_ByPass.UnCheckText = g_rs_man.GetString("ExpanderView_ByPass_UnChecked", g_cul);
            normalButton_ResetAll.MyText = g_rs_man.GetString("ExpanderView_ResetAll", g_cul);
            label_Ratio.Text = g_rs_man.GetString("ExpanderView_Ratio", g_cul);

            Title = g_rs_man.GetString("ExpanderView_Text", g_cul);

        }
        #endregion
        #region 私有方法
        private void UpdateParam()
        {
            // ExpParam itself is not checked here, so any non-null data object must carry a
            // non-null ExpParam.
            if (_expViewData != null)
            {
                SubTitleValue = _expViewData.ChannelName;
                expanderDiagram.ExpParam = _expViewData.ExpParam;
                // Each parameter goes to both its knob and its text box, so the two show the same
                // value.
                turnKnob_ThresHold.Value = _expViewData.ExpParam.EThresHold;
                turnKnob_Ratio.Value = _expViewData.ExpParam.ERatio;
                turnKnob_Attack.Value = _expViewData.ExpParam.EAttack;
                turnKnob_Decay.Value = _expViewData.ExpParam.EDecay;
                myTextBox_ThresHold.Value = _expViewData.ExpParam.EThresHold;
                myTextBox_Ratio.Value = _expViewData.ExpParam.ERatio;
                myTextBox_Attack.Value = _expViewData.ExpParam.EAttack;
                myTextBox_Decay.Value = _expViewData.ExpParam.EDecay;
                levelDisplay_GR.Value = _expViewData.ExpParam.GR;
                checkedButton_ByPass.Value = _expViewData.ExpParam.Bypass;
            }
        }
        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            var m = new MsgForm(g_rs_man.GetString("MainForm_ParamReset", g_cul),DevManager.GlobalFont);
            // Any result other than OK leaves the parameters as they were.
            if (m.ShowDialog() == DialogResult.OK)
            {
                ResetViewData(InOrOut);
            }
        }
        public override void ViewDispose()
        {
            base.ViewDispose();
            // Base cleanup runs first, and then the control disposes itself, so the view cannot be
            // used after this call.
            Dispose();
        }
        #endregion
        #region 控件事件

        private void checkedButton_ByPass_CheckedChanged(object sender, EventArgs e)
        {
            ChangeReource();
            if (checkedButton_ByPass.Checked)
                checkedButton_ByPass.CheckText = g_rs_man.GetString("ExpanderView_ByPass_Checked", g_cul);
            else
                checkedButton_ByPass.UnCheckText = g_rs_man.GetString("ExpanderView_ByPass_UnChecked", g_cul);
        }
        #endregion
    }
}
