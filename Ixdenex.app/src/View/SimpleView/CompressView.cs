/*
 * A WinForms user control shows one channel's compressor settings. It has knobs paired with text
 * boxes for threshold, ratio, attack and decay, a gain track bar with its own text box, a bypass
 * toggle, gain-reduction and output meters, and a transfer diagram. Assigning CompViewData,
 * directly or through ViewData, runs UpdateParam, which copies the ComParam fields into every
 * control. The expected order is: the constructor builds the controls, Init sets the scales, and
 * ChangeLanguage loads the localized text. The reset button asks for confirmation and then hands
 * off to the base ResetViewData.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.ThemeForm;
using Ixdenex.bas.Helper;
using Ixdenex.bas.Manager;
using Ixdenex.gui;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;
using Ixdenex.gui.UserControls.Diagram;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// ToolboxItem(false) keeps this control out of the Visual Studio designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class CompressView : BaseView
    {
        /// <summary>
        /// This field stays null until data is assigned, and UpdateParam does nothing while it is
        /// null.
        /// </summary>
        private CompressViewData _compViewData;
        private CheckedButton checkedButton_ByPass;
        private System.Windows.Forms.Label label_GR;
        private System.Windows.Forms.Label label_ThresHold;
        private TurnKnob turnKnob_ThresHold;
        private MyTextBox myTextBox_ThresHold;
        private System.Windows.Forms.Label label_Decay;
        private TurnKnob turnKnob_Decay;
        private MyTextBox myTextBox_Decay;
        private LevelDisplay levelDisplay_GR;
        private System.Windows.Forms.Label label_Output;
        private LevelDisplay levelDisplay_Output;
        private CompDiagram compDiagram;
        private MyTextBox myTextBox_Attack;
        private TurnKnob turnKnob_Attack;
        private System.Windows.Forms.Label label_Attack;
        private MyTextBox myTextBox_Ratio;
        private TurnKnob turnKnob_Ratio;
        private System.Windows.Forms.Label label_Ratio;
        private LevelTrackBar levelTrackBar_Output;
        private MyTextBox myTextBox_Gain;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private FastChannels fastChannels1;
        private CheckedButton normalButton_ResetAll;

        /// <summary>
        /// The view is tied to input: Input goes to the base constructor and to SetView.
        /// </summary>
        public CompressView()
            : base(EViewType.Input, true)
        {
            InitializeComponent();
            // SetView runs after InitializeComponent because it writes to fastChannels1, which is
            // null until then. It also replaces the designer BackColor with the configured colour.
            this.SetView(EViewType.Input);
        }

        #region property

        public CompressViewData CompViewData
        {
            get { return this._compViewData; }
            // Each assignment immediately pushes the new data into every control. Assigning null
            // leaves the controls showing their previous values.
            set
            {
                this._compViewData = value;
                this.UpdateParam();
            }
        }

        public override IViewData ViewData
        {
            get { return CompViewData; }
            // A value that is not a CompressViewData throws InvalidCastException. A null value
            // passes through.
            set { CompViewData = (CompressViewData)value; }
        }

        #endregion property

        #region init

        /// <summary>
        /// Init overwrites scales set in InitializeComponent, so it must run after construction.
        /// Calling it again reassigns the same values.
        /// </summary>
        public override void Init()
        {
            base.Init();
            // The diagram's coordinate range is set here, not in the designer, which only sets its
            // grid and X points.
            this.compDiagram.InitCoordRange(-48, 0, 6, 0, -48, -6);
            // These points replace the designer's DividedPoints and use the same hundredths scale.
            this.levelDisplay_GR.DividedPoints = new float[] { -3000, -2400, -1800, -1200, -600, 0 };
            // Meter points are in hundredths, to match ValueDecimalOffset 2. For example, -12 *
            // 100 = -1200 marks -12.00.
            this.levelDisplay_Output.DividedPoints = new float[] { -60 * 100, -48 * 100, -36 * 100, -24 * 100, -12 * 100, 0, 6 * 100, 18 * 100 };
            // These points replace the designer's two-point array for the output fader.
            this.levelTrackBar_Output.DividedPoints = new int[] { -2400, -1800, -1200, -600, 0, 600, 1200, 1600, 1800, 2400, 3000 };
        }

        #endregion init

        public override void SetView(EViewType inOrOut)
        {
            base.SetView(inOrOut);
            // The channel selector takes the same input or output type as the view.
            this.fastChannels1.InOrOut = inOrOut;
            this.BackColor = ConfigHelper.GetColor(Ixdenex.app.Configuration.DeviceConfig.SysConfig.InViewColor);
        }

        #region Public Method

        /// <summary>
        /// Each knob and its text box are fed from the same field so the two always agree. This
        /// assumes ComParam is non-null whenever the data is set.
        /// </summary>
        private void UpdateParam()
        {
            if (this._compViewData != null)
            {
                // The diagram gets the whole ComParam object, while the meters, knobs and boxes
                // each get a single field.
                this.compDiagram.CompParam = this._compViewData.ComParam;
                // Meter values are passed on unchanged, so they must already be on the meters'
                // hundredths scale.
                this.levelDisplay_GR.Value = this._compViewData.ComParam.GR;
                this.levelDisplay_Output.Value = this._compViewData.ComParam.OutputMeter;
                this.turnKnob_ThresHold.Value = this._compViewData.ComParam.CThresHold;
                this.turnKnob_Ratio.Value = this._compViewData.ComParam.CRatio;
                this.turnKnob_Attack.Value = this._compViewData.ComParam.CAttack;
                this.turnKnob_Decay.Value = this._compViewData.ComParam.CDecay;

                this.myTextBox_ThresHold.Value = this._compViewData.ComParam.CThresHold;
                this.myTextBox_Ratio.Value = this._compViewData.ComParam.CRatio;
                this.myTextBox_Attack.Value = this._compViewData.ComParam.CAttack;
                this.myTextBox_Decay.Value = this._compViewData.ComParam.CDecay;

                // Gain feeds both the fader and its text box, matching the knob and box pairs
                // above.
                this.levelTrackBar_Output.Value = this._compViewData.ComParam.CGain;
                this.myTextBox_Gain.Value = this._compViewData.ComParam.CGain;

                this.checkedButton_ByPass.Value = this._compViewData.ComParam.Bypass;

                // The channel name appears as the subtitle and is refreshed on every assignment.
                this.SubTitleValue = this._compViewData.ChannelName;
            }
        }

        public override void ChangeLanguage()
        {
            // ChangeReource runs before any GetString call that reads g_rs_man and g_cul.
            this.ChangeReource();
            base.ChangeLanguage();
            this.label_GR.Text = this.g_rs_man.GetString("CompressView_GR", this.g_cul);
            this.label_Output.Text = this.g_rs_man.GetString("CompressView_Output", this.g_cul);
            this.label_Attack.Text = this.g_rs_man.GetString("CompressView_Attack", this.g_cul);
            this.label_Decay.Text = this.g_rs_man.GetString("CompressView_Decay", this.g_cul);
            this.label_Ratio.Text = this.g_rs_man.GetString("CompressView_Ratio", this.g_cul);
            // The threshold label shares its resource key with the AGC view.
            this.label_ThresHold.Text = this.g_rs_man.GetString("AGCView_ThresHold", this.g_cul);
            // Only the text for the current state is refreshed here. The other state keeps its old
            // text until the toggle fires CheckedChanged. The unchecked text uses the DelayView
            // key.
            if (this.checkedButton_ByPass.Checked)
                this.checkedButton_ByPass.CheckText = this.g_rs_man.GetString("CompressView_ByPass_Checked", this.g_cul);
            else
                this.checkedButton_ByPass.UnCheckText = this.g_rs_man.GetString("DelayView_ByPass_UnChecked", this.g_cul);
            // The reset button shows MyText because ShowMytext is true in the designer.
            this.normalButton_ResetAll.MyText = this.g_rs_man.GetString("CompressView_ResetAll", this.g_cul);

            // This replaces the designer title with the localized one.
            this.Title = this.g_rs_man.GetString("CompressView_Text", this.g_cul);
        }

        public override void ViewDispose()
        {
            // Base cleanup runs before this control is disposed. The view cannot be reused
            // afterwards.
            base.ViewDispose();
            this.Dispose();
        }

        #endregion Public Method

        #region private event

        /// <summary>
        /// This fills in the text for the state just entered, which ChangeLanguage may not have
        /// set.
        /// </summary>
        private void checkedButton_ByPass_CheckedChanged(object sender, EventArgs e)
        {
            // ChangeReource runs first here too, so the lookup uses the current resources.
            this.ChangeReource();
            if (this.checkedButton_ByPass.Checked)
                this.checkedButton_ByPass.CheckText = this.g_rs_man.GetString("CompressView_ByPass_Checked", this.g_cul);
            else
                this.checkedButton_ByPass.UnCheckText = this.g_rs_man.GetString("DelayView_ByPass_UnChecked", this.g_cul);
        }

        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            // The prompt text comes from resources, and the font comes from DevManager.GlobalFont.
            MsgForm msgForm = new MsgForm(this.g_rs_man.GetString("MainForm_ParamReset", this.g_cul), DevManager.GlobalFont);
            // Values are reset only on OK. Any other dialog result leaves them untouched.
            if (msgForm.ShowDialog() == DialogResult.OK)
            {
                // The reset is passed the view's current input or output type.
                ResetViewData(this.InOrOut);
            }
        }

        #endregion private event

        #region Component Designer generated code

        /// <summary>
        /// This method creates every child control, sets its properties, wires the bypass and reset
        /// handlers, and adds the controls inside SuspendLayout/ResumeLayout. Several values set
        /// here, such as meter points, BackColor, Title and label texts, are later replaced by
        /// Init, SetView or ChangeLanguage.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CompressView));
            this.label_GR = new System.Windows.Forms.Label();
            this.label_ThresHold = new System.Windows.Forms.Label();
            this.label_Decay = new System.Windows.Forms.Label();
            this.label_Output = new System.Windows.Forms.Label();
            this.levelDisplay_Output = new LevelDisplay();
            this.levelDisplay_GR = new LevelDisplay();
            this.myTextBox_Decay = new MyTextBox();
            this.myTextBox_ThresHold = new MyTextBox();
            this.turnKnob_Decay = new TurnKnob();
            this.turnKnob_ThresHold = new TurnKnob();
            this.checkedButton_ByPass = new CheckedButton();
            this.myTextBox_Attack = new MyTextBox();
            this.turnKnob_Attack = new TurnKnob();
            this.label_Attack = new System.Windows.Forms.Label();
            this.myTextBox_Ratio = new MyTextBox();
            this.turnKnob_Ratio = new TurnKnob();
            this.label_Ratio = new System.Windows.Forms.Label();
            this.compDiagram = new CompDiagram();
            this.levelTrackBar_Output = new LevelTrackBar();
            this.myTextBox_Gain = new MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.fastChannels1 = new FastChannels();
            this.normalButton_ResetAll = new CheckedButton();
            this.SuspendLayout();
            // 
            // label_GR
            // 
            this.label_GR.AutoSize = true;
            this.label_GR.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label_GR.Location = new Point(10, 26);
            this.label_GR.Name = "label_GR";
            this.label_GR.Size = new Size(41, 12);
            this.label_GR.TabIndex = 1;
            this.label_GR.Text = "压缩量";
            this.label_GR.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_ThresHold
            // 
            this.label_ThresHold.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label_ThresHold.Location = new Point(2, 225);
            this.label_ThresHold.Name = "label_ThresHold";
            this.label_ThresHold.Size = new Size(88, 16);
            this.label_ThresHold.TabIndex = 1;
            this.label_ThresHold.Text = "阈值";
            this.label_ThresHold.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_Decay
            // 
            this.label_Decay.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label_Decay.Location = new Point(249, 225);
            this.label_Decay.Name = "label_Decay";
            this.label_Decay.Size = new Size(74, 16);
            this.label_Decay.TabIndex = 1;
            this.label_Decay.Text = "恢复时间";
            this.label_Decay.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_Output
            // 
            this.label_Output.AutoSize = true;
            this.label_Output.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label_Output.Location = new Point(239, 26);
            this.label_Output.Name = "label_Output";
            this.label_Output.Size = new Size(29, 12);
            this.label_Output.TabIndex = 1;
            this.label_Output.Text = "输出";
            this.label_Output.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // levelDisplay_Output
            // 
            this.levelDisplay_Output.BackColor = Color.Transparent;
            this.levelDisplay_Output.BackgroundImageLayout = ImageLayout.None;
            this.levelDisplay_Output.ControlId = ((ushort)(0));
            this.levelDisplay_Output.CurrentValue = -48F;
            this.levelDisplay_Output.DividedPoints = new float[] { -6000F, 2400F };
            this.levelDisplay_Output.DownToUpImage = Properties.Resources.Level_Display;
            this.levelDisplay_Output.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.levelDisplay_Output.ForeColor = Color.White;
            this.levelDisplay_Output.IsExternalPaint = false;
            this.levelDisplay_Output.IsLimitMeterValue = false;
            this.levelDisplay_Output.IsSetp = false;
            this.levelDisplay_Output.IsUpToDown = false;
            this.levelDisplay_Output.LinkControlId = ((ushort)(0));
            this.levelDisplay_Output.Location = new Point(297, 44);
            this.levelDisplay_Output.MarkAlign = MarkAlign.Right;
            this.levelDisplay_Output.MarkWidth = 20;
            this.levelDisplay_Output.MaxValue = 2400F;
            this.levelDisplay_Output.MeterBackImage = Properties.Resources.Level_Display_Bg;
            this.levelDisplay_Output.MinMeterValue = 0F;
            this.levelDisplay_Output.MinValue = -6000F;
            this.levelDisplay_Output.MyText = Properties.Resources.InitForm_;
            this.levelDisplay_Output.Name = "levelDisplay_Output";
            this.levelDisplay_Output.Size = new Size(35, 151);
            this.levelDisplay_Output.TabIndex = 5;
            this.levelDisplay_Output.TabStop = false;
            this.levelDisplay_Output.UpToDownImage = Properties.Resources.Level_UpToDown;
            this.levelDisplay_Output.ValueDecimalOffset = 2;
            // 
            // levelDisplay_GR
            // 
            this.levelDisplay_GR.BackColor = Color.Transparent;
            this.levelDisplay_GR.BackgroundImageLayout = ImageLayout.None;
            this.levelDisplay_GR.ControlId = ((ushort)(0));
            this.levelDisplay_GR.CurrentValue = 0F;
            this.levelDisplay_GR.DividedPoints = new float[] { -48F, 0F };
            this.levelDisplay_GR.DownToUpImage = Properties.Resources.Level_Display;
            this.levelDisplay_GR.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.levelDisplay_GR.ForeColor = Color.White;
            this.levelDisplay_GR.IsExternalPaint = false;
            this.levelDisplay_GR.IsLimitMeterValue = false;
            this.levelDisplay_GR.IsSetp = false;
            this.levelDisplay_GR.IsUpToDown = true;
            this.levelDisplay_GR.LinkControlId = ((ushort)(0));
            this.levelDisplay_GR.Location = new Point(8, 44);
            this.levelDisplay_GR.MarkAlign = MarkAlign.Left;
            this.levelDisplay_GR.MarkWidth = 20;
            this.levelDisplay_GR.MaxValue = 0F;
            this.levelDisplay_GR.MeterBackImage = Properties.Resources.Level_Display_Bg;
            this.levelDisplay_GR.MinMeterValue = 0F;
            this.levelDisplay_GR.MinValue = -48F;
            this.levelDisplay_GR.MyText = Properties.Resources.InitForm_;
            this.levelDisplay_GR.Name = "levelDisplay_GR";
            this.levelDisplay_GR.Size = new Size(35, 151);
            this.levelDisplay_GR.TabIndex = 5;
            this.levelDisplay_GR.TabStop = false;
            this.levelDisplay_GR.UpToDownImage = Properties.Resources.Level_UpToDown;
            this.levelDisplay_GR.ValueDecimalOffset = 2;
            // 
            // myTextBox_Decay
            // 
            this.myTextBox_Decay.BackColor = Color.Black;
            this.myTextBox_Decay.ControlId = ((ushort)(0));
            this.myTextBox_Decay.CurrentValue = null;
            this.myTextBox_Decay.DecimalOffset = 0;
            this.myTextBox_Decay.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Decay.ForeColor = Color.White;
            this.myTextBox_Decay.IsDisRealValue = true;
            this.myTextBox_Decay.IsExternalPaint = false;
            this.myTextBox_Decay.IsFloat = false;
            this.myTextBox_Decay.IsLimiter = false;
            this.myTextBox_Decay.IsNegative = false;
            this.myTextBox_Decay.IsNumberText = true;
            this.myTextBox_Decay.IsRestricted = false;
            this.myTextBox_Decay.IsSetp = false;
            this.myTextBox_Decay.LinkControlId = ((ushort)(0));
            this.myTextBox_Decay.Location = new Point(259, 311);
            this.myTextBox_Decay.MaxLength = 5;
            this.myTextBox_Decay.MaxVal = 0F;
            this.myTextBox_Decay.MinVal = 0F;
            this.myTextBox_Decay.MyPattern = "[1-9]";
            this.myTextBox_Decay.MyText = "";
            this.myTextBox_Decay.Name = "myTextBox_Decay";
            this.myTextBox_Decay.ReadOnly = false;
            this.myTextBox_Decay.RegexString = "";
            this.myTextBox_Decay.SelectionLength = 0;
            this.myTextBox_Decay.SelectionStart = 0;
            this.myTextBox_Decay.ShowInvert = false;
            this.myTextBox_Decay.Size = new Size(42, 17);
            this.myTextBox_Decay.TabIndex = 4;
            this.myTextBox_Decay.TextAlign = HorizontalAlignment.Center;
            // 
            // myTextBox_ThresHold
            // 
            this.myTextBox_ThresHold.BackColor = Color.Black;
            this.myTextBox_ThresHold.ControlId = ((ushort)(0));
            this.myTextBox_ThresHold.CurrentValue = null;
            this.myTextBox_ThresHold.DecimalOffset = 1;
            this.myTextBox_ThresHold.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_ThresHold.ForeColor = Color.White;
            this.myTextBox_ThresHold.IsDisRealValue = true;
            this.myTextBox_ThresHold.IsExternalPaint = false;
            this.myTextBox_ThresHold.IsFloat = true;
            this.myTextBox_ThresHold.IsLimiter = false;
            this.myTextBox_ThresHold.IsNegative = true;
            this.myTextBox_ThresHold.IsNumberText = true;
            this.myTextBox_ThresHold.IsRestricted = false;
            this.myTextBox_ThresHold.IsSetp = false;
            this.myTextBox_ThresHold.LinkControlId = ((ushort)(0));
            this.myTextBox_ThresHold.Location = new Point(21, 311);
            this.myTextBox_ThresHold.MaxLength = 4;
            this.myTextBox_ThresHold.MaxVal = 0F;
            this.myTextBox_ThresHold.MinVal = 0F;
            this.myTextBox_ThresHold.MyPattern = "[1-9]";
            this.myTextBox_ThresHold.MyText = "";
            this.myTextBox_ThresHold.Name = "myTextBox_ThresHold";
            this.myTextBox_ThresHold.ReadOnly = false;
            this.myTextBox_ThresHold.RegexString = "";
            this.myTextBox_ThresHold.SelectionLength = 0;
            this.myTextBox_ThresHold.SelectionStart = 0;
            this.myTextBox_ThresHold.ShowInvert = false;
            this.myTextBox_ThresHold.Size = new Size(42, 17);
            this.myTextBox_ThresHold.TabIndex = 1;
            this.myTextBox_ThresHold.TextAlign = HorizontalAlignment.Center;
            // 
            // turnKnob_Decay
            // 
            this.turnKnob_Decay.BackColor = Color.Transparent;
            this.turnKnob_Decay.BackgroundImageLayout = ImageLayout.Stretch;
            this.turnKnob_Decay.ControlId = ((ushort)(0));
            this.turnKnob_Decay.CurrentValue = -100;
            this.turnKnob_Decay.DecimalOffset = 0;
            this.turnKnob_Decay.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Decay.ForeColor = Color.White;
            this.turnKnob_Decay.IsCustChangeValue = false;
            this.turnKnob_Decay.IsExternalPaint = false;
            this.turnKnob_Decay.IsSetp = false;
            this.turnKnob_Decay.IsStepChangeVale = false;
            this.turnKnob_Decay.LinkControlId = ((ushort)(0));
            this.turnKnob_Decay.Location = new Point(266, 274);
            this.turnKnob_Decay.MyStepValue = 1;
            this.turnKnob_Decay.MyText = Properties.Resources.InitForm_;
            this.turnKnob_Decay.Name = "turnKnob_Decay";
            this.turnKnob_Decay.Size = new Size(27, 27);
            this.turnKnob_Decay.StepCount = 60;
            this.turnKnob_Decay.StepValue = 4;
            this.turnKnob_Decay.TabIndex = 6;
            this.turnKnob_Decay.TabStop = false;
            this.turnKnob_Decay.TurnKnobBackGroundImage = ((Image)(resources.GetObject("turnKnob_Decay.TurnKnobBackGroundImage")));
            this.turnKnob_Decay.TurnKnobImage = ((Image)(resources.GetObject("turnKnob_Decay.TurnKnobImage")));
            // 
            // turnKnob_ThresHold
            // 
            this.turnKnob_ThresHold.BackColor = Color.Transparent;
            this.turnKnob_ThresHold.BackgroundImageLayout = ImageLayout.Stretch;
            this.turnKnob_ThresHold.ControlId = ((ushort)(0));
            this.turnKnob_ThresHold.CurrentValue = -100;
            this.turnKnob_ThresHold.DecimalOffset = 1;
            this.turnKnob_ThresHold.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_ThresHold.ForeColor = Color.White;
            this.turnKnob_ThresHold.IsCustChangeValue = false;
            this.turnKnob_ThresHold.IsExternalPaint = false;
            this.turnKnob_ThresHold.IsSetp = true;
            this.turnKnob_ThresHold.IsStepChangeVale = false;
            this.turnKnob_ThresHold.LinkControlId = ((ushort)(0));
            this.turnKnob_ThresHold.Location = new Point(20, 265);
            this.turnKnob_ThresHold.MyStepValue = 1;
            this.turnKnob_ThresHold.MyText = Properties.Resources.InitForm_;
            this.turnKnob_ThresHold.Name = "turnKnob_ThresHold";
            this.turnKnob_ThresHold.Size = new Size(44, 44);
            this.turnKnob_ThresHold.StepCount = 60;
            this.turnKnob_ThresHold.StepValue = 30;
            this.turnKnob_ThresHold.TabIndex = 0;
            this.turnKnob_ThresHold.TabStop = false;
            this.turnKnob_ThresHold.TurnKnobBackGroundImage = ((Image)(resources.GetObject("turnKnob_ThresHold.TurnKnobBackGroundImage")));
            this.turnKnob_ThresHold.TurnKnobImage = ((Image)(resources.GetObject("turnKnob_ThresHold.TurnKnobImage")));
            // 
            // checkedButton_ByPass
            // 
            this.checkedButton_ByPass.BackColor = Color.Transparent;
            this.checkedButton_ByPass.Checked = false;
            this.checkedButton_ByPass.CheckedBackPic = ((Image)(resources.GetObject("checkedButton_ByPass.CheckedBackPic")));
            this.checkedButton_ByPass.CheckedColor = Color.DarkGray;
            this.checkedButton_ByPass.CheckText = "直通";
            this.checkedButton_ByPass.ControlId = ((ushort)(0));
            this.checkedButton_ByPass.DefalutColor = Color.Red;
            this.checkedButton_ByPass.EnterColor = Color.Gray;
            this.checkedButton_ByPass.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass.ForeColor = Color.Black;
            this.checkedButton_ByPass.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass.IsAutoSpiltStretchGb = true;
            this.checkedButton_ByPass.IsChangeMvColor = false;
            this.checkedButton_ByPass.IsExternalPaint = false;
            this.checkedButton_ByPass.IsSetp = false;
            this.checkedButton_ByPass.LinkControlId = ((ushort)(0));
            this.checkedButton_ByPass.Location = new Point(179, 336);
            this.checkedButton_ByPass.MyText = "直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.ShowCheckedPic = true;
            this.checkedButton_ByPass.ShowMytext = false;
            this.checkedButton_ByPass.ShowPic = false;
            this.checkedButton_ByPass.ShowRound = false;
            this.checkedButton_ByPass.ShowText = true;
            this.checkedButton_ByPass.Size = new Size(64, 22);
            this.checkedButton_ByPass.TabIndex = 5;
            this.checkedButton_ByPass.TabStop = false;
            this.checkedButton_ByPass.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass.TextHAlign = StringAlignment.Center;
            this.checkedButton_ByPass.TextVAlign = StringAlignment.Center;
            this.checkedButton_ByPass.UnCheckedBackPic = ((Image)(resources.GetObject("checkedButton_ByPass.UnCheckedBackPic")));
            this.checkedButton_ByPass.UnCheckedColor = Color.FromArgb(231, 217, 144);
            this.checkedButton_ByPass.UnCheckText = "启用";
            this.checkedButton_ByPass.UnEnabledColor = Color.DimGray;
            this.checkedButton_ByPass.UnEnabledColors = null;
            this.checkedButton_ByPass.UnEnablePic = ((Image)(resources.GetObject("checkedButton_ByPass.UnEnablePic")));
            this.checkedButton_ByPass.UnEnableText = "直通";
            this.checkedButton_ByPass.CheckedChanged += new EventHandler(this.checkedButton_ByPass_CheckedChanged);
            // 
            // myTextBox_Attack
            // 
            this.myTextBox_Attack.BackColor = Color.Black;
            this.myTextBox_Attack.ControlId = ((ushort)(0));
            this.myTextBox_Attack.CurrentValue = null;
            this.myTextBox_Attack.DecimalOffset = 0;
            this.myTextBox_Attack.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Attack.ForeColor = Color.White;
            this.myTextBox_Attack.IsDisRealValue = true;
            this.myTextBox_Attack.IsExternalPaint = false;
            this.myTextBox_Attack.IsFloat = false;
            this.myTextBox_Attack.IsLimiter = false;
            this.myTextBox_Attack.IsNegative = false;
            this.myTextBox_Attack.IsNumberText = true;
            this.myTextBox_Attack.IsRestricted = false;
            this.myTextBox_Attack.IsSetp = false;
            this.myTextBox_Attack.LinkControlId = ((ushort)(0));
            this.myTextBox_Attack.Location = new Point(177, 311);
            this.myTextBox_Attack.MaxLength = 5;
            this.myTextBox_Attack.MaxVal = 0F;
            this.myTextBox_Attack.MinVal = 0F;
            this.myTextBox_Attack.MyPattern = "[1-9]";
            this.myTextBox_Attack.MyText = "";
            this.myTextBox_Attack.Name = "myTextBox_Attack";
            this.myTextBox_Attack.ReadOnly = false;
            this.myTextBox_Attack.RegexString = "";
            this.myTextBox_Attack.SelectionLength = 0;
            this.myTextBox_Attack.SelectionStart = 0;
            this.myTextBox_Attack.ShowInvert = false;
            this.myTextBox_Attack.Size = new Size(42, 17);
            this.myTextBox_Attack.TabIndex = 3;
            this.myTextBox_Attack.TextAlign = HorizontalAlignment.Center;
            // 
            // turnKnob_Attack
            // 
            this.turnKnob_Attack.BackColor = Color.Transparent;
            this.turnKnob_Attack.BackgroundImageLayout = ImageLayout.Stretch;
            this.turnKnob_Attack.ControlId = ((ushort)(0));
            this.turnKnob_Attack.CurrentValue = -100;
            this.turnKnob_Attack.DecimalOffset = 0;
            this.turnKnob_Attack.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Attack.ForeColor = Color.White;
            this.turnKnob_Attack.IsCustChangeValue = false;
            this.turnKnob_Attack.IsExternalPaint = false;
            this.turnKnob_Attack.IsSetp = false;
            this.turnKnob_Attack.IsStepChangeVale = false;
            this.turnKnob_Attack.LinkControlId = ((ushort)(0));
            this.turnKnob_Attack.Location = new Point(183, 274);
            this.turnKnob_Attack.MyStepValue = 1;
            this.turnKnob_Attack.MyText = Properties.Resources.InitForm_;
            this.turnKnob_Attack.Name = "turnKnob_Attack";
            this.turnKnob_Attack.Size = new Size(27, 27);
            this.turnKnob_Attack.StepCount = 60;
            this.turnKnob_Attack.StepValue = 4;
            this.turnKnob_Attack.TabIndex = 4;
            this.turnKnob_Attack.TabStop = false;
            this.turnKnob_Attack.TurnKnobBackGroundImage = ((Image)(resources.GetObject("turnKnob_Attack.TurnKnobBackGroundImage")));
            this.turnKnob_Attack.TurnKnobImage = ((Image)(resources.GetObject("turnKnob_Attack.TurnKnobImage")));
            // 
            // label_Attack
            // 
            this.label_Attack.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label_Attack.Location = new Point(158, 225);
            this.label_Attack.Name = "label_Attack";
            this.label_Attack.Size = new Size(95, 16);
            this.label_Attack.TabIndex = 8;
            this.label_Attack.Text = "启动时间";
            this.label_Attack.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // myTextBox_Ratio
            // 
            this.myTextBox_Ratio.BackColor = Color.Black;
            this.myTextBox_Ratio.ControlId = ((ushort)(0));
            this.myTextBox_Ratio.CurrentValue = null;
            this.myTextBox_Ratio.DecimalOffset = 1;
            this.myTextBox_Ratio.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Ratio.ForeColor = Color.White;
            this.myTextBox_Ratio.IsDisRealValue = true;
            this.myTextBox_Ratio.IsExternalPaint = false;
            this.myTextBox_Ratio.IsFloat = true;
            this.myTextBox_Ratio.IsLimiter = false;
            this.myTextBox_Ratio.IsNegative = false;
            this.myTextBox_Ratio.IsNumberText = true;
            this.myTextBox_Ratio.IsRestricted = false;
            this.myTextBox_Ratio.IsSetp = false;
            this.myTextBox_Ratio.LinkControlId = ((ushort)(0));
            this.myTextBox_Ratio.Location = new Point(99, 311);
            this.myTextBox_Ratio.MaxLength = 4;
            this.myTextBox_Ratio.MaxVal = 0F;
            this.myTextBox_Ratio.MinVal = 0F;
            this.myTextBox_Ratio.MyPattern = "[1-9]";
            this.myTextBox_Ratio.MyText = "";
            this.myTextBox_Ratio.Name = "myTextBox_Ratio";
            this.myTextBox_Ratio.ReadOnly = false;
            this.myTextBox_Ratio.RegexString = "";
            this.myTextBox_Ratio.SelectionLength = 0;
            this.myTextBox_Ratio.SelectionStart = 0;
            this.myTextBox_Ratio.ShowInvert = false;
            this.myTextBox_Ratio.Size = new Size(42, 17);
            this.myTextBox_Ratio.TabIndex = 2;
            this.myTextBox_Ratio.TextAlign = HorizontalAlignment.Center;
            // 
            // turnKnob_Ratio
            // 
            this.turnKnob_Ratio.BackColor = Color.Transparent;
            this.turnKnob_Ratio.BackgroundImageLayout = ImageLayout.Stretch;
            this.turnKnob_Ratio.ControlId = ((ushort)(0));
            this.turnKnob_Ratio.CurrentValue = -100;
            this.turnKnob_Ratio.DecimalOffset = 1;
            this.turnKnob_Ratio.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Ratio.ForeColor = Color.White;
            this.turnKnob_Ratio.IsCustChangeValue = false;
            this.turnKnob_Ratio.IsExternalPaint = false;
            this.turnKnob_Ratio.IsSetp = false;
            this.turnKnob_Ratio.IsStepChangeVale = false;
            this.turnKnob_Ratio.LinkControlId = ((ushort)(0));
            this.turnKnob_Ratio.Location = new Point(98, 265);
            this.turnKnob_Ratio.MyStepValue = 1;
            this.turnKnob_Ratio.MyText = Properties.Resources.InitForm_;
            this.turnKnob_Ratio.Name = "turnKnob_Ratio";
            this.turnKnob_Ratio.Size = new Size(44, 44);
            this.turnKnob_Ratio.StepCount = 60;
            this.turnKnob_Ratio.StepValue = 4;
            this.turnKnob_Ratio.TabIndex = 2;
            this.turnKnob_Ratio.TabStop = false;
            this.turnKnob_Ratio.TurnKnobBackGroundImage = ((Image)(resources.GetObject("turnKnob_Ratio.TurnKnobBackGroundImage")));
            this.turnKnob_Ratio.TurnKnobImage = ((Image)(resources.GetObject("turnKnob_Ratio.TurnKnobImage")));
            // 
            // label_Ratio
            // 
            this.label_Ratio.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label_Ratio.Location = new Point(96, 225);
            this.label_Ratio.Name = "label_Ratio";
            this.label_Ratio.Size = new Size(50, 16);
            this.label_Ratio.TabIndex = 13;
            this.label_Ratio.Text = "比率";
            this.label_Ratio.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // compDiagram
            // 
            this.compDiagram.CompParam = null;
            this.compDiagram.FreqXPoints = new float[] { 60F, 54F, 48F, 42F, 36F, 30F, 24F, 18F, 12F, 6F, 0F };
            this.compDiagram.Font = new Font("微软雅黑", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.compDiagram.GridBackColor = Color.Black;
            this.compDiagram.GridBackImage = null;
            this.compDiagram.GridColor = Color.FromArgb(29, 35, 38);
            this.compDiagram.GridNotMarkWidth = 10;
            this.compDiagram.GridPadding = new Padding(0);
            this.compDiagram.LineColor = Color.White;
            this.compDiagram.Location = new Point(46, 28);
            this.compDiagram.MarkAround = AnchorStyles.Bottom | AnchorStyles.Left;
            this.compDiagram.MarkPadding = new Padding(30, 20, 30, 20);
            this.compDiagram.Name = "compDiagram";
            this.compDiagram.Size = new Size(193, 189);
            this.compDiagram.TabIndex = 11;
            this.compDiagram.TabStop = false;
            // 
            // levelTrackBar_Output
            // 
            this.levelTrackBar_Output.BackColor = Color.Transparent;
            this.levelTrackBar_Output.BackgroundImageLayout = ImageLayout.None;
            this.levelTrackBar_Output.BackImage = new Rectangle(0, 0, 12, 171);
            this.levelTrackBar_Output.ButtonImage = Properties.Resources.Track_VerticalBtn;
            this.levelTrackBar_Output.CausesValidation = false;
            this.levelTrackBar_Output.ControlId = ((ushort)(0));
            this.levelTrackBar_Output.CurrentValidValue = 0;
            this.levelTrackBar_Output.CurrentValue = 0;
            this.levelTrackBar_Output.CustStepValue = 0;
            this.levelTrackBar_Output.DividedPoints = new int[] { -48, 30 };
            this.levelTrackBar_Output.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_Output.ForeColor = Color.White;
            this.levelTrackBar_Output.IsButtonRec = false;
            this.levelTrackBar_Output.IsCustStep = false;
            this.levelTrackBar_Output.IsExternalPaint = false;
            this.levelTrackBar_Output.IsOnButtonLocation = false;
            this.levelTrackBar_Output.IsSetp = false;
            this.levelTrackBar_Output.IsShowGroupPoint = false;
            this.levelTrackBar_Output.LinkControlId = ((ushort)(0));
            this.levelTrackBar_Output.Location = new Point(246, 45);
            this.levelTrackBar_Output.MarkAlign = MarkAlign.Right;
            this.levelTrackBar_Output.MarkWidth = 22;
            this.levelTrackBar_Output.MaxValue = 30;
            this.levelTrackBar_Output.MinValue = -48;
            this.levelTrackBar_Output.MyText = Properties.Resources.InitForm_;
            this.levelTrackBar_Output.Name = "levelTrackBar_Output";
            this.levelTrackBar_Output.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_Output.Size = new Size(41, 136);
            this.levelTrackBar_Output.TabIndex = 14;
            this.levelTrackBar_Output.TabStop = false;
            this.levelTrackBar_Output.ValueDecimalOffset = 1;
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.BackColor = Color.Black;
            this.myTextBox_Gain.ControlId = ((ushort)(0));
            this.myTextBox_Gain.CurrentValue = null;
            this.myTextBox_Gain.DecimalOffset = 2;
            this.myTextBox_Gain.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain.ForeColor = Color.White;
            this.myTextBox_Gain.IsDisRealValue = true;
            this.myTextBox_Gain.IsExternalPaint = false;
            this.myTextBox_Gain.IsFloat = true;
            this.myTextBox_Gain.IsLimiter = false;
            this.myTextBox_Gain.IsNegative = true;
            this.myTextBox_Gain.IsNumberText = true;
            this.myTextBox_Gain.IsRestricted = false;
            this.myTextBox_Gain.IsSetp = false;
            this.myTextBox_Gain.LinkControlId = ((ushort)(0));
            this.myTextBox_Gain.Location = new Point(234, 186);
            this.myTextBox_Gain.MaxLength = 0;
            this.myTextBox_Gain.MaxVal = 0F;
            this.myTextBox_Gain.MinVal = 0F;
            this.myTextBox_Gain.MyPattern = "[1-9]";
            this.myTextBox_Gain.MyText = "";
            this.myTextBox_Gain.Name = "myTextBox_Gain";
            this.myTextBox_Gain.ReadOnly = false;
            this.myTextBox_Gain.RegexString = "";
            this.myTextBox_Gain.SelectionLength = 0;
            this.myTextBox_Gain.SelectionStart = 0;
            this.myTextBox_Gain.ShowInvert = false;
            this.myTextBox_Gain.Size = new Size(42, 17);
            this.myTextBox_Gain.TabIndex = 0;
            this.myTextBox_Gain.TextAlign = HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new Point(261, 242);
            this.label1.Name = "label1";
            this.label1.Size = new Size(40, 16);
            this.label1.TabIndex = 15;
            this.label1.Text = "(ms)";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new Point(179, 242);
            this.label2.Name = "label2";
            this.label2.Size = new Size(40, 16);
            this.label2.TabIndex = 16;
            this.label2.Text = "(ms)";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new Point(21, 242);
            this.label4.Name = "label4";
            this.label4.Size = new Size(49, 16);
            this.label4.TabIndex = 18;
            this.label4.Text = "(dBFS)";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // fastChannels1
            // 
            this.fastChannels1.BackColor = Color.Transparent;
            this.fastChannels1.BackgroundImage = Properties.Resources.DownArrow;
            this.fastChannels1.BackgroundImageLayout = ImageLayout.Zoom;
            this.fastChannels1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.fastChannels1.InOrOut = EViewType.Input;
            this.fastChannels1.Location = new Point(1, 1);
            this.fastChannels1.Margin = new Padding(4, 5, 4, 5);
            this.fastChannels1.Name = "fastChannels1";
            this.fastChannels1.Size = new Size(19, 15);
            this.fastChannels1.TabIndex = 28;
            // 
            // normalButton_ResetAll
            // 
            this.normalButton_ResetAll.BackColor = Color.Transparent;
            this.normalButton_ResetAll.Checked = false;
            this.normalButton_ResetAll.CheckedBackPic = ((Image)(resources.GetObject("normalButton_ResetAll.CheckedBackPic")));
            this.normalButton_ResetAll.CheckedColor = Color.DarkGray;
            this.normalButton_ResetAll.CheckText = null;
            this.normalButton_ResetAll.ControlId = ((ushort)(0));
            this.normalButton_ResetAll.Cursor = Cursors.Default;
            this.normalButton_ResetAll.DefalutColor = Color.Red;
            this.normalButton_ResetAll.EnterColor = Color.Gray;
            this.normalButton_ResetAll.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_ResetAll.ForeColor = Color.Black;
            this.normalButton_ResetAll.ImageLeftRightSpiltWidth = 5;
            this.normalButton_ResetAll.IsAutoSpiltStretchGb = true;
            this.normalButton_ResetAll.IsChangeMvColor = false;
            this.normalButton_ResetAll.IsExternalPaint = false;
            this.normalButton_ResetAll.IsSetp = false;
            this.normalButton_ResetAll.LinkControlId = ((ushort)(0));
            this.normalButton_ResetAll.Location = new Point(251, 336);
            this.normalButton_ResetAll.MyText = "全部复位";
            this.normalButton_ResetAll.Name = "normalButton_ResetAll";
            this.normalButton_ResetAll.ShowCheckedPic = true;
            this.normalButton_ResetAll.ShowMytext = true;
            this.normalButton_ResetAll.ShowPic = false;
            this.normalButton_ResetAll.ShowRound = false;
            this.normalButton_ResetAll.ShowText = true;
            this.normalButton_ResetAll.Size = new Size(64, 22);
            this.normalButton_ResetAll.TabIndex = 29;
            this.normalButton_ResetAll.TabStop = false;
            this.normalButton_ResetAll.TextAlign = ContentAlignment.MiddleCenter;
            this.normalButton_ResetAll.TextHAlign = StringAlignment.Center;
            this.normalButton_ResetAll.TextVAlign = StringAlignment.Center;
            this.normalButton_ResetAll.UnCheckedBackPic = ((Image)(resources.GetObject("normalButton_ResetAll.UnCheckedBackPic")));
            this.normalButton_ResetAll.UnCheckedColor = Color.DarkGray;
            this.normalButton_ResetAll.UnCheckText = null;
            this.normalButton_ResetAll.UnEnabledColor = Color.DimGray;
            this.normalButton_ResetAll.UnEnabledColors = null;
            this.normalButton_ResetAll.UnEnablePic = ((Image)(resources.GetObject("normalButton_ResetAll.UnEnablePic")));
            this.normalButton_ResetAll.UnEnableText = null;
            this.normalButton_ResetAll.Click += new EventHandler(this.normalButton_ResetAll_Click);
            // 
            // CompressView
            // 
            this.BackColor = Color.FromArgb(9, 23, 38);
            this.Controls.Add(this.normalButton_ResetAll);
            this.Controls.Add(this.fastChannels1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label_Ratio);
            this.Controls.Add(this.myTextBox_Gain);
            this.Controls.Add(this.levelTrackBar_Output);
            this.Controls.Add(this.myTextBox_Ratio);
            this.Controls.Add(this.turnKnob_Ratio);
            this.Controls.Add(this.myTextBox_Attack);
            this.Controls.Add(this.turnKnob_Attack);
            this.Controls.Add(this.label_Attack);
            this.Controls.Add(this.levelDisplay_Output);
            this.Controls.Add(this.levelDisplay_GR);
            this.Controls.Add(this.myTextBox_Decay);
            this.Controls.Add(this.myTextBox_ThresHold);
            this.Controls.Add(this.turnKnob_Decay);
            this.Controls.Add(this.turnKnob_ThresHold);
            this.Controls.Add(this.label_Decay);
            this.Controls.Add(this.label_Output);
            this.Controls.Add(this.label_ThresHold);
            this.Controls.Add(this.label_GR);
            this.Controls.Add(this.checkedButton_ByPass);
            this.Controls.Add(this.compDiagram);
            this.IsShowTitle = true;
            this.Name = "CompressView";
            this.Size = new Size(341, 365);
            this.Title = "压缩器";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
