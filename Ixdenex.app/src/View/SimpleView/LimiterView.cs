/*
 * A Windows Forms panel that shows one limiter's settings: a limiter diagram, two level meters,
 * threshold and decay knobs with number boxes, and a bypass button. Assigning LimViewData,
 * directly or through the ViewData override, stores the data and pushes its LimParam values into
 * those controls through UpdateParam. The constructor builds the controls and then applies the
 * output view setup. ChangeLanguage reloads the texts from the shared resource manager, and Init
 * sets the diagram's coordinate range and the meter marks. The reset button asks for confirmation
 * before calling the inherited ResetViewData.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.app.ThemeForm;
using Ixdenex.bas;
using Ixdenex.bas.Helper;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.gui.Lib;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The attribute keeps this control out of the Visual Studio toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class LimiterView : BaseView
    {
        /// <summary>
        /// Written only through the LimViewData setter, so each assignment also refreshes the
        /// controls.
        /// </summary>
        private LimiterViewData _limViewData;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_ByPass;
        private Label label_EffectsDis;
        private Label label_ThresHold;
        private Ixdenex.gui.UserControls.TurnKnob turnKnob_Threshold;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_ThresHold;
        private Label label_Output;
        private Ixdenex.gui.UserControls.LevelDisplay levelDisplay_EffectsDis;
        private Ixdenex.gui.UserControls.LevelDisplay levelDisplay_Output;
        private Ixdenex.gui.UserControls.Diagram.LimiterDiagram limiterDiagram;
        private Label label_Decay;
        private Ixdenex.gui.UserControls.TurnKnob turnKnob_Decay;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_Decay;
        private Ixdenex.gui.UserControls.CheckedButton normalButton_ResetAll;
        private Label label2;
        private Label label1;
        /// <summary>
        /// A small selector in the top-left corner. Its InOrOut is set in the designer and then
        /// overwritten in SetView.
        /// </summary>
        private FastChannels fastOutputChannels1;

        public LimiterView()
            : base(EViewType.OutPut, true)
        {
            InitializeComponent();
            // Must run after InitializeComponent, because SetView writes to fastOutputChannels1,
            // which is null until then.
            SetView(EViewType.OutPut);
        }

        public LimiterViewData LimViewData
        {
            get { return _limViewData; }
            // The setter does not compare old and new values, so assigning the same object again
            // re-reads every LimParam field into the controls.
            set
            {
                _limViewData = value;
                UpdateParam();
            }
        }

        #region ViewData

        public override IViewData ViewData
        {
            get { return LimViewData; }
            // A null passes through the cast; any IViewData that is not a LimiterViewData throws
            // InvalidCastException.
            set { LimViewData = (LimiterViewData)value; }
        }

        #endregion
        public override void SetView(EViewType inOrOut)
        {
            base.SetView(inOrOut);
            // The designer sets this selector to InPut, and this line gives it the direction
            // passed in.
            fastOutputChannels1.InOrOut = inOrOut;
            base.SetView(inOrOut);
            // This overrides the BackColor set in the designer with the color from device config.
            BackColor = ConfigHelper.GetColor(Configuration.DeviceConfig.SysConfig.OutViewColor);
        }
      
        public override void ChangeLanguage()
        {
            ChangeReource();
            base.ChangeLanguage();
            // The bypass and reset texts use the DelayView_ resource keys, so changing those
            // strings changes them here too.
            checkedButton_ByPass.CheckText = g_rs_man.GetString("DelayView_ByPass_Checked", g_cul);
            checkedButton_ByPass.UnCheckText = g_rs_man.GetString("DelayView_ByPass_UnChecked", g_cul);
            normalButton_ResetAll.MyText = g_rs_man.GetString("DelayView_ResetAll", g_cul);
            label_ThresHold.Text = g_rs_man.GetString("LimiterView_ThresHold", g_cul);
            label_Decay.Text = g_rs_man.GetString("LimiterView_Decay", g_cul);
            label_EffectsDis.Text = g_rs_man.GetString("LimiterView_EffectsDis", g_cul);
            label_Output.Text = g_rs_man.GetString("LimiterView_Output", g_cul);
            Title = g_rs_man.GetString("LimiterView_Text", g_cul);
        }

        public override void Init()
        {
            base.Init();
            limiterDiagram.InitCoordRange(-48, 0, 6, 0, -48, -6);
            // Six marks, spaced 600 apart from -3000 to 0, replace the designer's two-point list
            // for this meter.
            levelDisplay_EffectsDis.DividedPoints = new[] { -3000f, -2400f, -1800f, -1200f, -600f, 0 };
            // This replaces the designer's marks; the ends, -6000 and 1800, match the designer's
            // MinValue and MaxValue for this meter.
            levelDisplay_Output.DividedPoints = new[] { -6000f, -4800f, -3600f, -2400f, -1200f, 0, 600, 1800f };
        }

        private void UpdateParam()
        {
            // With null, the controls keep whatever values they last showed.
            if (LimViewData != null)
            {
                // LimParam is read with no null check, so a non-null LimViewData must always carry
                // a LimParam.
                limiterDiagram.LimitParam = LimViewData.LimParam;
                // Both meters are filled from the same LimParam that the diagram now holds.
                levelDisplay_EffectsDis.Value = LimViewData.LimParam.EffectsDis;
                levelDisplay_Output.Value = LimViewData.LimParam.OutputMeter;
                // The knob and its number box are both loaded from the same field so they start
                // out agreeing.
                turnKnob_Threshold.Value = LimViewData.LimParam.LThresHold;
                turnKnob_Decay.Value = LimViewData.LimParam.LDecay;
                myTextBox_ThresHold.Value = LimViewData.LimParam.LThresHold;
                myTextBox_Decay.Value = LimViewData.LimParam.LDecay;
                checkedButton_ByPass.Value = LimViewData.LimParam.Bypass;
                // The channel name is shown as the view's subtitle.
                SubTitleValue = LimViewData.ChannelName;
            }
        }

        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            // The confirmation text comes from the shared resources and uses the device's global
            // font.
            MsgForm msgForm = new MsgForm(g_rs_man.GetString("MainForm_ParamReset", g_cul), DevManager.GlobalFont);
            // The reset runs only on OK; Cancel or closing the dialog changes nothing.
            if (msgForm.ShowDialog() == DialogResult.OK)
            {
                ResetViewData(InOrOut);
            }
        }

        public override void ViewDispose()
        {
            base.ViewDispose();
            // This removes the Click handler that InitializeComponent attached, so the button no
            // longer refers to this view.
            normalButton_ResetAll.Click -= normalButton_ResetAll_Click;
            base.Dispose();
        }

        /// <summary>
        /// Builds and places the child controls between SuspendLayout and ResumeLayout.
        /// ChangeLanguage later replaces the designer texts of the labels, buttons and title, but
        /// not the unit labels label1 and label2. The threshold box accepts negative decimals with
        /// one decimal place, while the decay box takes non-negative whole numbers up to five
        /// characters.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LimiterView));
            this.fastOutputChannels1 = new Ixdenex.app.View.SimpleView.FastChannels();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label_EffectsDis = new System.Windows.Forms.Label();
            this.levelDisplay_Output = new Ixdenex.gui.UserControls.LevelDisplay();
            this.normalButton_ResetAll = new Ixdenex.gui.UserControls.CheckedButton();
            this.levelDisplay_EffectsDis = new Ixdenex.gui.UserControls.LevelDisplay();
            this.myTextBox_Decay = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_ThresHold = new Ixdenex.gui.UserControls.MyTextBox();
            this.turnKnob_Decay = new Ixdenex.gui.UserControls.TurnKnob();
            this.turnKnob_Threshold = new Ixdenex.gui.UserControls.TurnKnob();
            this.label_Decay = new System.Windows.Forms.Label();
            this.label_Output = new System.Windows.Forms.Label();
            this.label_ThresHold = new System.Windows.Forms.Label();
            this.limiterDiagram = new Ixdenex.gui.UserControls.Diagram.LimiterDiagram();
            this.checkedButton_ByPass = new Ixdenex.gui.UserControls.CheckedButton();
            this.SuspendLayout();
            // 
            // fastOutputChannels1
            // 
            this.fastOutputChannels1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.fastOutputChannels1.BackColor = System.Drawing.Color.Transparent;
            this.fastOutputChannels1.BackgroundImage = global::Ixdenex.app.Properties.Resources.DownArrow;
            this.fastOutputChannels1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.fastOutputChannels1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fastOutputChannels1.InOrOut = Ixdenex.gui.EViewType.InPut;
            this.fastOutputChannels1.Location = new System.Drawing.Point(1, 1);
            this.fastOutputChannels1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.fastOutputChannels1.Name = "fastOutputChannels1";
            this.fastOutputChannels1.Size = new System.Drawing.Size(19, 15);
            this.fastOutputChannels1.TabIndex = 19;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(125, 242);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 18;
            this.label2.Text = "(ms)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(37, 242);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 17;
            this.label1.Text = "(dBFS)";
            // 
            // label_EffectsDis
            // 
            this.label_EffectsDis.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_EffectsDis.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_EffectsDis.Location = new System.Drawing.Point(206, 26);
            this.label_EffectsDis.Name = "label_EffectsDis";
            this.label_EffectsDis.Size = new System.Drawing.Size(41, 12);
            this.label_EffectsDis.TabIndex = 1;
            this.label_EffectsDis.Text = "压缩量";
            this.label_EffectsDis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // levelDisplay_Output
            // 
            this.levelDisplay_Output.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_Output.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_Output.ControlId = ((ushort)(0));
            this.levelDisplay_Output.CurrentValue = -48F;
            this.levelDisplay_Output.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelDisplay_Output.DividedPoints = new float[] {
        -6000F,
        1800F};
            this.levelDisplay_Output.DownToUpImage = global::Ixdenex.app.Properties.Resources.Level_DownToUp;
            this.levelDisplay_Output.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelDisplay_Output.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_Output.IsExternalPaint = false;
            this.levelDisplay_Output.IsLimitMeterValue = false;
            this.levelDisplay_Output.IsSetp = false;
            this.levelDisplay_Output.IsUpToDown = false;
            this.levelDisplay_Output.LinkControlId = ((ushort)(0));
            this.levelDisplay_Output.Location = new System.Drawing.Point(253, 44);
            this.levelDisplay_Output.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Right;
            this.levelDisplay_Output.MarkWidth = 20;
            this.levelDisplay_Output.MaxValue = 1800F;
            this.levelDisplay_Output.MeterBackImage = global::Ixdenex.app.Properties.Resources.Level_Display_Bg;
            this.levelDisplay_Output.MinMeterValue = 0F;
            this.levelDisplay_Output.MinValue = -6000F;
            this.levelDisplay_Output.MyText = "";
            this.levelDisplay_Output.Name = "levelDisplay_Output";
            this.levelDisplay_Output.Size = new System.Drawing.Size(35, 153);
            this.levelDisplay_Output.TabIndex = 5;
            this.levelDisplay_Output.UpToDownImage = global::Ixdenex.app.Properties.Resources.Level_UpToDown;
            this.levelDisplay_Output.ValueDecimalOffset = 2;
            // 
            // normalButton_ResetAll
            // 
            this.normalButton_ResetAll.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_ResetAll.Checked = false;
            this.normalButton_ResetAll.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_ResetAll.CheckedBackPic")));
            this.normalButton_ResetAll.CheckedColor = System.Drawing.Color.DarkGray;
            this.normalButton_ResetAll.CheckText = null;
            this.normalButton_ResetAll.ControlId = ((ushort)(0));
            this.normalButton_ResetAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.normalButton_ResetAll.DefalutColor = System.Drawing.Color.Red;
            this.normalButton_ResetAll.EnterColor = System.Drawing.Color.Gray;
            this.normalButton_ResetAll.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_ResetAll.ForeColor = System.Drawing.Color.Black;
            this.normalButton_ResetAll.ImageLeftRightSpiltWidth = 5;
            this.normalButton_ResetAll.IsAutoSpiltStretchGb = true;
            this.normalButton_ResetAll.IsChangeMvColor = false;
            this.normalButton_ResetAll.IsExternalPaint = false;
            this.normalButton_ResetAll.IsSetp = false;
            this.normalButton_ResetAll.LinkControlId = ((ushort)(0));
            this.normalButton_ResetAll.Location = new System.Drawing.Point(218, 336);
            this.normalButton_ResetAll.MyText = "全部复位";
            this.normalButton_ResetAll.Name = "normalButton_ResetAll";
            this.normalButton_ResetAll.ShowCheckedPic = true;
            this.normalButton_ResetAll.ShowMytext = true;
            this.normalButton_ResetAll.ShowPic = false;
            this.normalButton_ResetAll.ShowRound = false;
            this.normalButton_ResetAll.ShowText = true;
            this.normalButton_ResetAll.Size = new System.Drawing.Size(64, 22);
            this.normalButton_ResetAll.TabIndex = 4;
            this.normalButton_ResetAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_ResetAll.TextHAlign = System.Drawing.StringAlignment.Center;
            this.normalButton_ResetAll.TextVAlign = System.Drawing.StringAlignment.Center;
            this.normalButton_ResetAll.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_ResetAll.UnCheckedBackPic")));
            this.normalButton_ResetAll.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.normalButton_ResetAll.UnCheckText = null;
            this.normalButton_ResetAll.UnEnabledColor = System.Drawing.Color.DimGray;
            this.normalButton_ResetAll.UnEnabledColors = null;
            this.normalButton_ResetAll.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("normalButton_ResetAll.UnEnablePic")));
            this.normalButton_ResetAll.UnEnableText = null;
            this.normalButton_ResetAll.Click += new System.EventHandler(this.normalButton_ResetAll_Click);
            // 
            // levelDisplay_EffectsDis
            // 
            this.levelDisplay_EffectsDis.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_EffectsDis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_EffectsDis.ControlId = ((ushort)(0));
            this.levelDisplay_EffectsDis.CurrentValue = 0F;
            this.levelDisplay_EffectsDis.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelDisplay_EffectsDis.DividedPoints = new float[] {
        -48F,
        0F};
            this.levelDisplay_EffectsDis.DownToUpImage = global::Ixdenex.app.Properties.Resources.Level_DownToUp;
            this.levelDisplay_EffectsDis.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelDisplay_EffectsDis.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_EffectsDis.IsExternalPaint = false;
            this.levelDisplay_EffectsDis.IsLimitMeterValue = false;
            this.levelDisplay_EffectsDis.IsSetp = false;
            this.levelDisplay_EffectsDis.IsUpToDown = true;
            this.levelDisplay_EffectsDis.LinkControlId = ((ushort)(0));
            this.levelDisplay_EffectsDis.Location = new System.Drawing.Point(198, 44);
            this.levelDisplay_EffectsDis.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Left;
            this.levelDisplay_EffectsDis.MarkWidth = 20;
            this.levelDisplay_EffectsDis.MaxValue = 0F;
            this.levelDisplay_EffectsDis.MeterBackImage = global::Ixdenex.app.Properties.Resources.Level_Display_Bg;
            this.levelDisplay_EffectsDis.MinMeterValue = 0F;
            this.levelDisplay_EffectsDis.MinValue = -48F;
            this.levelDisplay_EffectsDis.MyText = "";
            this.levelDisplay_EffectsDis.Name = "levelDisplay_EffectsDis";
            this.levelDisplay_EffectsDis.Size = new System.Drawing.Size(35, 153);
            this.levelDisplay_EffectsDis.TabIndex = 5;
            this.levelDisplay_EffectsDis.UpToDownImage = global::Ixdenex.app.Properties.Resources.Level_UpToDown;
            this.levelDisplay_EffectsDis.ValueDecimalOffset = 2;
            // 
            // myTextBox_Decay
            // 
            this.myTextBox_Decay.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Decay.ControlId = ((ushort)(0));
            this.myTextBox_Decay.CurrentValue = null;
            this.myTextBox_Decay.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Decay.DecimalOffset = 0;
            this.myTextBox_Decay.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Decay.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Decay.IsDisRealValue = true;
            this.myTextBox_Decay.IsExternalPaint = false;
            this.myTextBox_Decay.IsFloat = false;
            this.myTextBox_Decay.IsLimiter = false;
            this.myTextBox_Decay.IsNegative = false;
            this.myTextBox_Decay.IsNumberText = true;
            this.myTextBox_Decay.IsRestricted = false;
            this.myTextBox_Decay.IsSetp = false;
            this.myTextBox_Decay.LinkControlId = ((ushort)(0));
            this.myTextBox_Decay.Location = new System.Drawing.Point(120, 311);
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
            this.myTextBox_Decay.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Decay.TabIndex = 2;
            this.myTextBox_Decay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_ThresHold
            // 
            this.myTextBox_ThresHold.BackColor = System.Drawing.Color.Black;
            this.myTextBox_ThresHold.ControlId = ((ushort)(0));
            this.myTextBox_ThresHold.CurrentValue = null;
            this.myTextBox_ThresHold.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_ThresHold.DecimalOffset = 1;
            this.myTextBox_ThresHold.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_ThresHold.ForeColor = System.Drawing.Color.White;
            this.myTextBox_ThresHold.IsDisRealValue = true;
            this.myTextBox_ThresHold.IsExternalPaint = false;
            this.myTextBox_ThresHold.IsFloat = true;
            this.myTextBox_ThresHold.IsLimiter = false;
            this.myTextBox_ThresHold.IsNegative = true;
            this.myTextBox_ThresHold.IsNumberText = true;
            this.myTextBox_ThresHold.IsRestricted = false;
            this.myTextBox_ThresHold.IsSetp = false;
            this.myTextBox_ThresHold.LinkControlId = ((ushort)(0));
            this.myTextBox_ThresHold.Location = new System.Drawing.Point(32, 311);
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
            this.myTextBox_ThresHold.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_ThresHold.TabIndex = 1;
            this.myTextBox_ThresHold.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // turnKnob_Decay
            // 
            this.turnKnob_Decay.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Decay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Decay.ControlId = ((ushort)(0));
            this.turnKnob_Decay.CurrentValue = -100;
            this.turnKnob_Decay.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Decay.DecimalOffset = 0;
            this.turnKnob_Decay.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Decay.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Decay.IsCustChangeValue = false;
            this.turnKnob_Decay.IsExternalPaint = false;
            this.turnKnob_Decay.IsSetp = false;
            this.turnKnob_Decay.IsStepChangeVale = false;
            this.turnKnob_Decay.LinkControlId = ((ushort)(0));
            this.turnKnob_Decay.Location = new System.Drawing.Point(128, 274);
            this.turnKnob_Decay.MyStepValue = 1;
            this.turnKnob_Decay.MyText = "";
            this.turnKnob_Decay.Name = "turnKnob_Decay";
            this.turnKnob_Decay.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Decay.StepCount = 60;
            this.turnKnob_Decay.StepValue = 4;
            this.turnKnob_Decay.TabIndex = 6;
            this.turnKnob_Decay.TurnKnobBackGroundImage = global::Ixdenex.app.Properties.Resources.Knob_Small_BG;
            this.turnKnob_Decay.TurnKnobImage = global::Ixdenex.app.Properties.Resources.Knob_Small;
            // 
            // turnKnob_Threshold
            // 
            this.turnKnob_Threshold.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Threshold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Threshold.ControlId = ((ushort)(0));
            this.turnKnob_Threshold.CurrentValue = -100;
            this.turnKnob_Threshold.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Threshold.DecimalOffset = 1;
            this.turnKnob_Threshold.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Threshold.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Threshold.IsCustChangeValue = false;
            this.turnKnob_Threshold.IsExternalPaint = false;
            this.turnKnob_Threshold.IsSetp = true;
            this.turnKnob_Threshold.IsStepChangeVale = false;
            this.turnKnob_Threshold.LinkControlId = ((ushort)(0));
            this.turnKnob_Threshold.Location = new System.Drawing.Point(31, 265);
            this.turnKnob_Threshold.MyStepValue = 1;
            this.turnKnob_Threshold.MyText = "";
            this.turnKnob_Threshold.Name = "turnKnob_Threshold";
            this.turnKnob_Threshold.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Threshold.StepCount = 60;
            this.turnKnob_Threshold.StepValue = 40;
            this.turnKnob_Threshold.TabIndex = 5;
            this.turnKnob_Threshold.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Threshold.TurnKnobBackGroundImage")));
            this.turnKnob_Threshold.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Threshold.TurnKnobImage")));
            // 
            // label_Decay
            // 
            this.label_Decay.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_Decay.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Decay.Location = new System.Drawing.Point(96, 225);
            this.label_Decay.Name = "label_Decay";
            this.label_Decay.Size = new System.Drawing.Size(105, 16);
            this.label_Decay.TabIndex = 1;
            this.label_Decay.Text = "恢复时间";
            this.label_Decay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Output
            // 
            this.label_Output.AutoSize = true;
            this.label_Output.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_Output.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Output.Location = new System.Drawing.Point(248, 26);
            this.label_Output.Name = "label_Output";
            this.label_Output.Size = new System.Drawing.Size(29, 12);
            this.label_Output.TabIndex = 1;
            this.label_Output.Text = "输出";
            this.label_Output.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ThresHold
            // 
            this.label_ThresHold.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_ThresHold.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ThresHold.Location = new System.Drawing.Point(1, 225);
            this.label_ThresHold.Name = "label_ThresHold";
            this.label_ThresHold.Size = new System.Drawing.Size(111, 16);
            this.label_ThresHold.TabIndex = 1;
            this.label_ThresHold.Text = "阈值";
            this.label_ThresHold.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // limiterDiagram
            // 
            this.limiterDiagram.Cursor = System.Windows.Forms.Cursors.Default;
            this.limiterDiagram.FreqXPoints = new float[] {
        20F,
        50F,
        100F,
        200F,
        500F,
        1000F,
        2000F,
        5000F,
        10000F,
        20000F};
            this.limiterDiagram.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.limiterDiagram.GridBackColor = System.Drawing.Color.LightSteelBlue;
            this.limiterDiagram.GridBackImage = global::Ixdenex.app.Properties.Resources.Chart_Ex;
            this.limiterDiagram.GridColor = System.Drawing.Color.Green;
            this.limiterDiagram.GridNotMarkWidth = 10;
            this.limiterDiagram.GridPadding = new System.Windows.Forms.Padding(2, 4, 4, 5);
            this.limiterDiagram.LimitParam = null;
            this.limiterDiagram.LineColor = System.Drawing.Color.White;
            this.limiterDiagram.Location = new System.Drawing.Point(3, 28);
            this.limiterDiagram.MarkAround = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.limiterDiagram.MarkPadding = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.limiterDiagram.Name = "limiterDiagram";
            this.limiterDiagram.Size = new System.Drawing.Size(193, 189);
            this.limiterDiagram.TabIndex = 16;
            // 
            // checkedButton_ByPass
            // 
            this.checkedButton_ByPass.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass.Checked = false;
            this.checkedButton_ByPass.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass.CheckedBackPic")));
            this.checkedButton_ByPass.CheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_ByPass.CheckText = "直通";
            this.checkedButton_ByPass.ControlId = ((ushort)(0));
            this.checkedButton_ByPass.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ByPass.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_ByPass.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass.IsAutoSpiltStretchGb = true;
            this.checkedButton_ByPass.IsChangeMvColor = false;
            this.checkedButton_ByPass.IsExternalPaint = false;
            this.checkedButton_ByPass.IsSetp = false;
            this.checkedButton_ByPass.LinkControlId = ((ushort)(0));
            this.checkedButton_ByPass.Location = new System.Drawing.Point(138, 336);
            this.checkedButton_ByPass.MyText = "直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.ShowCheckedPic = true;
            this.checkedButton_ByPass.ShowMytext = false;
            this.checkedButton_ByPass.ShowPic = false;
            this.checkedButton_ByPass.ShowRound = false;
            this.checkedButton_ByPass.ShowText = true;
            this.checkedButton_ByPass.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ByPass.TabIndex = 3;
            this.checkedButton_ByPass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass.UnCheckedBackPic")));
            this.checkedButton_ByPass.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_ByPass.UnCheckText = "启用";
            this.checkedButton_ByPass.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_ByPass.UnEnabledColors = null;
            this.checkedButton_ByPass.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass.UnEnablePic")));
            this.checkedButton_ByPass.UnEnableText = "直通";
            // 
            // LimiterView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(74)))), ((int)(((byte)(104)))));
            this.Controls.Add(this.fastOutputChannels1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label_EffectsDis);
            this.Controls.Add(this.levelDisplay_Output);
            this.Controls.Add(this.normalButton_ResetAll);
            this.Controls.Add(this.levelDisplay_EffectsDis);
            this.Controls.Add(this.myTextBox_Decay);
            this.Controls.Add(this.myTextBox_ThresHold);
            this.Controls.Add(this.turnKnob_Decay);
            this.Controls.Add(this.turnKnob_Threshold);
            this.Controls.Add(this.label_Decay);
            this.Controls.Add(this.label_Output);
            this.Controls.Add(this.label_ThresHold);
            this.Controls.Add(this.limiterDiagram);
            this.Controls.Add(this.checkedButton_ByPass);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.IsShowTitle = true;
            this.Name = "LimiterView";
            this.Size = new System.Drawing.Size(300, 365);
            this.Title = "限幅器";
            this.ResumeLayout(false);
            this.PerformLayout();

        }



    }
}
