namespace Ixdenex.app.View.SimpleView
{
    partial class AgcView
    {
        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgcView));
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.levelDisplay_InputMeter = new Ixdenex.gui.UserControls.LevelDisplay();
            this.normalButton_ResetAll = new Ixdenex.gui.UserControls.CheckedButton();
            this.levelDisplay_OutputMeter = new Ixdenex.gui.UserControls.LevelDisplay();
            this.myTextBox_TargetLevel = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_Decay = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_Ratio = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_ThresHold = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_Attack = new Ixdenex.gui.UserControls.MyTextBox();
            this.turnKnob_TargetLevel = new Ixdenex.gui.UserControls.TurnKnob();
            this.turnKnob_Decay = new Ixdenex.gui.UserControls.TurnKnob();
            this.turnKnob_Ratio = new Ixdenex.gui.UserControls.TurnKnob();
            this.turnKnob_ThresHold = new Ixdenex.gui.UserControls.TurnKnob();
            this.turnKnob_Attack = new Ixdenex.gui.UserControls.TurnKnob();
            this.label_TargetLevel = new System.Windows.Forms.Label();
            this.label_Ratio = new System.Windows.Forms.Label();
            this.label_Decay = new System.Windows.Forms.Label();
            this.label_ThresHold = new System.Windows.Forms.Label();
            this.label_Attack = new System.Windows.Forms.Label();
            this.label_Input = new System.Windows.Forms.Label();
            this.label_Output = new System.Windows.Forms.Label();
            this.agcDiagram = new Ixdenex.gui.UserControls.Diagram.AgcDiagram();
            this.checkedButton_ByPass = new Ixdenex.gui.UserControls.CheckedButton();
            this.fastChannels1 = new FastChannels();
            this.SuspendLayout();
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(81, 242);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 25;
            this.label9.Text = "(dBFS)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(21, 242);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 24;
            this.label8.Text = "(dBFS)";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(263, 242);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 23;
            this.label7.Text = "(ms)";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(204, 242);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 22;
            this.label6.Text = "(ms)";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(106, 224);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 16);
            this.label1.TabIndex = 19;
            this.label1.Text = "阈";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label1.Visible = false;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(118, 225);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 16);
            this.label2.TabIndex = 20;
            this.label2.Text = "值";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Visible = false;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(76, 225);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 16);
            this.label3.TabIndex = 21;
            this.label3.Text = "目标";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label3.Visible = false;
            // 
            // levelDisplay_InputMeter
            // 
            this.levelDisplay_InputMeter.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_InputMeter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_InputMeter.ControlId = ((ushort)(0));
            this.levelDisplay_InputMeter.CurrentValue = -48F;
            this.levelDisplay_InputMeter.DividedPoints = new float[] {
        -60F,
        0F};
            this.levelDisplay_InputMeter.DownToUpImage = global::Ixdenex.app.Properties.Resources.Level_Display;
            this.levelDisplay_InputMeter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelDisplay_InputMeter.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_InputMeter.IsExternalPaint = false;
            this.levelDisplay_InputMeter.IsLimitMeterValue = false;
            this.levelDisplay_InputMeter.IsSetp = false;
            this.levelDisplay_InputMeter.IsUpToDown = false;
            this.levelDisplay_InputMeter.LinkControlId = ((ushort)(0));
            this.levelDisplay_InputMeter.Location = new System.Drawing.Point(25, 44);
            this.levelDisplay_InputMeter.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Left;
            this.levelDisplay_InputMeter.MarkWidth = 22;
            this.levelDisplay_InputMeter.MaxValue = 0F;
            this.levelDisplay_InputMeter.MeterBackImage = global::Ixdenex.app.Properties.Resources.Level_Display_Bg;
            this.levelDisplay_InputMeter.MinMeterValue = 0F;
            this.levelDisplay_InputMeter.MinValue = -60F;
            this.levelDisplay_InputMeter.MyText = "";
            this.levelDisplay_InputMeter.Name = "levelDisplay_InputMeter";
            this.levelDisplay_InputMeter.Size = new System.Drawing.Size(38, 149);
            this.levelDisplay_InputMeter.TabIndex = 1;
            this.levelDisplay_InputMeter.TabStop = false;
            this.levelDisplay_InputMeter.UpToDownImage = global::Ixdenex.app.Properties.Resources.Level_UpToDown;
            this.levelDisplay_InputMeter.ValueDecimalOffset = 2;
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
            this.normalButton_ResetAll.Location = new System.Drawing.Point(252, 336);
            this.normalButton_ResetAll.MyText = "全部复位";
            this.normalButton_ResetAll.Name = "normalButton_ResetAll";
            this.normalButton_ResetAll.ShowCheckedPic = true;
            this.normalButton_ResetAll.ShowMytext = true;
            this.normalButton_ResetAll.ShowPic = false;
            this.normalButton_ResetAll.ShowRound = false;
            this.normalButton_ResetAll.ShowText = true;
            this.normalButton_ResetAll.Size = new System.Drawing.Size(64, 22);
            this.normalButton_ResetAll.TabIndex = 5;
            this.normalButton_ResetAll.TabStop = false;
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
            // levelDisplay_OutputMeter
            // 
            this.levelDisplay_OutputMeter.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_OutputMeter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_OutputMeter.ControlId = ((ushort)(0));
            this.levelDisplay_OutputMeter.CurrentValue = -48F;
            this.levelDisplay_OutputMeter.DividedPoints = new float[] {
        -60F,
        0F};
            this.levelDisplay_OutputMeter.DownToUpImage = global::Ixdenex.app.Properties.Resources.Level_Display;
            this.levelDisplay_OutputMeter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelDisplay_OutputMeter.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_OutputMeter.IsExternalPaint = false;
            this.levelDisplay_OutputMeter.IsLimitMeterValue = false;
            this.levelDisplay_OutputMeter.IsSetp = false;
            this.levelDisplay_OutputMeter.IsUpToDown = false;
            this.levelDisplay_OutputMeter.LinkControlId = ((ushort)(0));
            this.levelDisplay_OutputMeter.Location = new System.Drawing.Point(274, 44);
            this.levelDisplay_OutputMeter.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Right;
            this.levelDisplay_OutputMeter.MarkWidth = 22;
            this.levelDisplay_OutputMeter.MaxValue = 0F;
            this.levelDisplay_OutputMeter.MeterBackImage = global::Ixdenex.app.Properties.Resources.Level_Display_Bg;
            this.levelDisplay_OutputMeter.MinMeterValue = 0F;
            this.levelDisplay_OutputMeter.MinValue = -60F;
            this.levelDisplay_OutputMeter.MyText = "";
            this.levelDisplay_OutputMeter.Name = "levelDisplay_OutputMeter";
            this.levelDisplay_OutputMeter.Size = new System.Drawing.Size(38, 149);
            this.levelDisplay_OutputMeter.TabIndex = 4;
            this.levelDisplay_OutputMeter.TabStop = false;
            this.levelDisplay_OutputMeter.UpToDownImage = global::Ixdenex.app.Properties.Resources.Level_UpToDown;
            this.levelDisplay_OutputMeter.ValueDecimalOffset = 2;
            // 
            // myTextBox_TargetLevel
            // 
            this.myTextBox_TargetLevel.BackColor = System.Drawing.Color.Black;
            this.myTextBox_TargetLevel.ControlId = ((ushort)(0));
            this.myTextBox_TargetLevel.CurrentValue = null;
            this.myTextBox_TargetLevel.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_TargetLevel.DecimalOffset = 1;
            this.myTextBox_TargetLevel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_TargetLevel.ForeColor = System.Drawing.Color.White;
            this.myTextBox_TargetLevel.IsDisRealValue = true;
            this.myTextBox_TargetLevel.IsExternalPaint = false;
            this.myTextBox_TargetLevel.IsFloat = true;
            this.myTextBox_TargetLevel.IsLimiter = false;
            this.myTextBox_TargetLevel.IsNegative = true;
            this.myTextBox_TargetLevel.IsNumberText = true;
            this.myTextBox_TargetLevel.IsRestricted = false;
            this.myTextBox_TargetLevel.IsSetp = false;
            this.myTextBox_TargetLevel.LinkControlId = ((ushort)(0));
            this.myTextBox_TargetLevel.Location = new System.Drawing.Point(81, 311);
            this.myTextBox_TargetLevel.MaxLength = 4;
            this.myTextBox_TargetLevel.MaxVal = 0F;
            this.myTextBox_TargetLevel.MinVal = 0F;
            this.myTextBox_TargetLevel.MyPattern = "[1-9]";
            this.myTextBox_TargetLevel.MyText = "";
            this.myTextBox_TargetLevel.Name = "myTextBox_TargetLevel";
            this.myTextBox_TargetLevel.ReadOnly = false;
            this.myTextBox_TargetLevel.RegexString = "";
            this.myTextBox_TargetLevel.SelectionLength = 0;
            this.myTextBox_TargetLevel.SelectionStart = 0;
            this.myTextBox_TargetLevel.ShowInvert = false;
            this.myTextBox_TargetLevel.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_TargetLevel.TabIndex = 1;
            this.myTextBox_TargetLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            this.myTextBox_Decay.Location = new System.Drawing.Point(258, 311);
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
            this.myTextBox_Decay.TabIndex = 4;
            this.myTextBox_Decay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_Ratio
            // 
            this.myTextBox_Ratio.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Ratio.ControlId = ((ushort)(0));
            this.myTextBox_Ratio.CurrentValue = null;
            this.myTextBox_Ratio.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Ratio.DecimalOffset = 1;
            this.myTextBox_Ratio.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Ratio.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Ratio.IsDisRealValue = true;
            this.myTextBox_Ratio.IsExternalPaint = false;
            this.myTextBox_Ratio.IsFloat = true;
            this.myTextBox_Ratio.IsLimiter = false;
            this.myTextBox_Ratio.IsNegative = false;
            this.myTextBox_Ratio.IsNumberText = true;
            this.myTextBox_Ratio.IsRestricted = false;
            this.myTextBox_Ratio.IsSetp = false;
            this.myTextBox_Ratio.LinkControlId = ((ushort)(0));
            this.myTextBox_Ratio.Location = new System.Drawing.Point(140, 311);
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
            this.myTextBox_Ratio.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Ratio.TabIndex = 2;
            this.myTextBox_Ratio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            this.myTextBox_ThresHold.Location = new System.Drawing.Point(22, 311);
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
            this.myTextBox_ThresHold.TabIndex = 0;
            this.myTextBox_ThresHold.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_Attack
            // 
            this.myTextBox_Attack.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Attack.ControlId = ((ushort)(0));
            this.myTextBox_Attack.CurrentValue = null;
            this.myTextBox_Attack.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Attack.DecimalOffset = 0;
            this.myTextBox_Attack.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Attack.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Attack.IsDisRealValue = true;
            this.myTextBox_Attack.IsExternalPaint = false;
            this.myTextBox_Attack.IsFloat = false;
            this.myTextBox_Attack.IsLimiter = false;
            this.myTextBox_Attack.IsNegative = false;
            this.myTextBox_Attack.IsNumberText = true;
            this.myTextBox_Attack.IsRestricted = false;
            this.myTextBox_Attack.IsSetp = false;
            this.myTextBox_Attack.LinkControlId = ((ushort)(0));
            this.myTextBox_Attack.Location = new System.Drawing.Point(199, 311);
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
            this.myTextBox_Attack.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Attack.TabIndex = 3;
            this.myTextBox_Attack.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // turnKnob_TargetLevel
            // 
            this.turnKnob_TargetLevel.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_TargetLevel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.turnKnob_TargetLevel.ControlId = ((ushort)(0));
            this.turnKnob_TargetLevel.CurrentValue = -100;
            this.turnKnob_TargetLevel.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_TargetLevel.DecimalOffset = 1;
            this.turnKnob_TargetLevel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_TargetLevel.ForeColor = System.Drawing.Color.White;
            this.turnKnob_TargetLevel.IsCustChangeValue = false;
            this.turnKnob_TargetLevel.IsExternalPaint = false;
            this.turnKnob_TargetLevel.IsSetp = true;
            this.turnKnob_TargetLevel.IsStepChangeVale = false;
            this.turnKnob_TargetLevel.LinkControlId = ((ushort)(0));
            this.turnKnob_TargetLevel.Location = new System.Drawing.Point(80, 265);
            this.turnKnob_TargetLevel.MyStepValue = 1;
            this.turnKnob_TargetLevel.MyText = "";
            this.turnKnob_TargetLevel.Name = "turnKnob_TargetLevel";
            this.turnKnob_TargetLevel.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_TargetLevel.StepCount = 60;
            this.turnKnob_TargetLevel.StepValue = 40;
            this.turnKnob_TargetLevel.TabIndex = 8;
            this.turnKnob_TargetLevel.TabStop = false;
            this.turnKnob_TargetLevel.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_TargetLevel.TurnKnobBackGroundImage")));
            this.turnKnob_TargetLevel.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_TargetLevel.TurnKnobImage")));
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
            this.turnKnob_Decay.Location = new System.Drawing.Point(266, 274);
            this.turnKnob_Decay.MyStepValue = 1;
            this.turnKnob_Decay.MyText = "";
            this.turnKnob_Decay.Name = "turnKnob_Decay";
            this.turnKnob_Decay.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Decay.StepCount = 60;
            this.turnKnob_Decay.StepValue = 4;
            this.turnKnob_Decay.TabIndex = 11;
            this.turnKnob_Decay.TabStop = false;
            this.turnKnob_Decay.TurnKnobBackGroundImage = global::Ixdenex.app.Properties.Resources.Knob_Small_BG;
            this.turnKnob_Decay.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Decay.TurnKnobImage")));
            // 
            // turnKnob_Ratio
            // 
            this.turnKnob_Ratio.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Ratio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.turnKnob_Ratio.ControlId = ((ushort)(0));
            this.turnKnob_Ratio.CurrentValue = -100;
            this.turnKnob_Ratio.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Ratio.DecimalOffset = 1;
            this.turnKnob_Ratio.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Ratio.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Ratio.IsCustChangeValue = false;
            this.turnKnob_Ratio.IsExternalPaint = false;
            this.turnKnob_Ratio.IsSetp = true;
            this.turnKnob_Ratio.IsStepChangeVale = false;
            this.turnKnob_Ratio.LinkControlId = ((ushort)(0));
            this.turnKnob_Ratio.Location = new System.Drawing.Point(139, 265);
            this.turnKnob_Ratio.MyStepValue = 1;
            this.turnKnob_Ratio.MyText = "";
            this.turnKnob_Ratio.Name = "turnKnob_Ratio";
            this.turnKnob_Ratio.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Ratio.StepCount = 60;
            this.turnKnob_Ratio.StepValue = 20;
            this.turnKnob_Ratio.TabIndex = 9;
            this.turnKnob_Ratio.TabStop = false;
            this.turnKnob_Ratio.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Ratio.TurnKnobBackGroundImage")));
            this.turnKnob_Ratio.TurnKnobImage = global::Ixdenex.app.Properties.Resources.Knob_Big;
            // 
            // turnKnob_ThresHold
            // 
            this.turnKnob_ThresHold.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_ThresHold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.turnKnob_ThresHold.ControlId = ((ushort)(0));
            this.turnKnob_ThresHold.CurrentValue = -100;
            this.turnKnob_ThresHold.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_ThresHold.DecimalOffset = 1;
            this.turnKnob_ThresHold.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_ThresHold.ForeColor = System.Drawing.Color.White;
            this.turnKnob_ThresHold.IsCustChangeValue = false;
            this.turnKnob_ThresHold.IsExternalPaint = false;
            this.turnKnob_ThresHold.IsSetp = true;
            this.turnKnob_ThresHold.IsStepChangeVale = false;
            this.turnKnob_ThresHold.LinkControlId = ((ushort)(0));
            this.turnKnob_ThresHold.Location = new System.Drawing.Point(21, 265);
            this.turnKnob_ThresHold.MyStepValue = 1;
            this.turnKnob_ThresHold.MyText = "";
            this.turnKnob_ThresHold.Name = "turnKnob_ThresHold";
            this.turnKnob_ThresHold.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_ThresHold.StepCount = 60;
            this.turnKnob_ThresHold.StepValue = 40;
            this.turnKnob_ThresHold.TabIndex = 7;
            this.turnKnob_ThresHold.TabStop = false;
            this.turnKnob_ThresHold.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_ThresHold.TurnKnobBackGroundImage")));
            this.turnKnob_ThresHold.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_ThresHold.TurnKnobImage")));
            // 
            // turnKnob_Attack
            // 
            this.turnKnob_Attack.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Attack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Attack.ControlId = ((ushort)(0));
            this.turnKnob_Attack.CurrentValue = -100;
            this.turnKnob_Attack.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Attack.DecimalOffset = 0;
            this.turnKnob_Attack.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Attack.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Attack.IsCustChangeValue = false;
            this.turnKnob_Attack.IsExternalPaint = false;
            this.turnKnob_Attack.IsSetp = false;
            this.turnKnob_Attack.IsStepChangeVale = false;
            this.turnKnob_Attack.LinkControlId = ((ushort)(0));
            this.turnKnob_Attack.Location = new System.Drawing.Point(207, 274);
            this.turnKnob_Attack.MyStepValue = 1;
            this.turnKnob_Attack.MyText = "";
            this.turnKnob_Attack.Name = "turnKnob_Attack";
            this.turnKnob_Attack.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Attack.StepCount = 60;
            this.turnKnob_Attack.StepValue = 4;
            this.turnKnob_Attack.TabIndex = 10;
            this.turnKnob_Attack.TabStop = false;
            this.turnKnob_Attack.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Attack.TurnKnobBackGroundImage")));
            this.turnKnob_Attack.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Attack.TurnKnobImage")));
            // 
            // label_TargetLevel
            // 
            this.label_TargetLevel.AutoSize = true;
            this.label_TargetLevel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_TargetLevel.Location = new System.Drawing.Point(80, 225);
            this.label_TargetLevel.Name = "label_TargetLevel";
            this.label_TargetLevel.Size = new System.Drawing.Size(53, 12);
            this.label_TargetLevel.TabIndex = 6;
            this.label_TargetLevel.Text = "目标阈值";
            this.label_TargetLevel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Ratio
            // 
            this.label_Ratio.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Ratio.Location = new System.Drawing.Point(139, 225);
            this.label_Ratio.Name = "label_Ratio";
            this.label_Ratio.Size = new System.Drawing.Size(44, 16);
            this.label_Ratio.TabIndex = 7;
            this.label_Ratio.Text = "比率";
            this.label_Ratio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Decay
            // 
            this.label_Decay.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Decay.Location = new System.Drawing.Point(248, 225);
            this.label_Decay.Name = "label_Decay";
            this.label_Decay.Size = new System.Drawing.Size(71, 16);
            this.label_Decay.TabIndex = 15;
            this.label_Decay.Text = "恢复时间";
            this.label_Decay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ThresHold
            // 
            this.label_ThresHold.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ThresHold.Location = new System.Drawing.Point(9, 225);
            this.label_ThresHold.Name = "label_ThresHold";
            this.label_ThresHold.Size = new System.Drawing.Size(69, 17);
            this.label_ThresHold.TabIndex = 5;
            this.label_ThresHold.Text = "阈值";
            this.label_ThresHold.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Attack
            // 
            this.label_Attack.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Attack.Location = new System.Drawing.Point(186, 225);
            this.label_Attack.Name = "label_Attack";
            this.label_Attack.Size = new System.Drawing.Size(69, 16);
            this.label_Attack.TabIndex = 14;
            this.label_Attack.Text = "启动时间";
            this.label_Attack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Input
            // 
            this.label_Input.AutoSize = true;
            this.label_Input.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Input.Location = new System.Drawing.Point(40, 26);
            this.label_Input.Name = "label_Input";
            this.label_Input.Size = new System.Drawing.Size(29, 12);
            this.label_Input.TabIndex = 0;
            this.label_Input.Text = "输入";
            this.label_Input.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Output
            // 
            this.label_Output.AutoSize = true;
            this.label_Output.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Output.Location = new System.Drawing.Point(267, 26);
            this.label_Output.Name = "label_Output";
            this.label_Output.Size = new System.Drawing.Size(29, 12);
            this.label_Output.TabIndex = 3;
            this.label_Output.Text = "输出";
            this.label_Output.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // agcDiagram
            // 
            this.agcDiagram.AgcParam = null;
            this.agcDiagram.FreqXPoints = new float[] {
        60F,
        54F,
        48F,
        42F,
        36F,
        30F,
        24F,
        18F,
        12F,
        6F,
        0F};
            this.agcDiagram.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.agcDiagram.GridBackColor = System.Drawing.Color.Black;
            this.agcDiagram.GridBackImage = null;
            this.agcDiagram.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(35)))), ((int)(((byte)(38)))));
            this.agcDiagram.GridNotMarkWidth = 5;
            this.agcDiagram.GridPadding = new System.Windows.Forms.Padding(0);
            this.agcDiagram.LineColor = System.Drawing.Color.White;
            this.agcDiagram.Location = new System.Drawing.Point(67, 28);
            this.agcDiagram.MarkAround = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.agcDiagram.MarkPadding = new System.Windows.Forms.Padding(28, 16, 28, 16);
            this.agcDiagram.Name = "agcDiagram";
            this.agcDiagram.Size = new System.Drawing.Size(198, 188);
            this.agcDiagram.TabIndex = 1;
            this.agcDiagram.TabStop = false;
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
            this.checkedButton_ByPass.Location = new System.Drawing.Point(172, 336);
            this.checkedButton_ByPass.MyText = "直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.ShowCheckedPic = true;
            this.checkedButton_ByPass.ShowMytext = false;
            this.checkedButton_ByPass.ShowPic = false;
            this.checkedButton_ByPass.ShowRound = false;
            this.checkedButton_ByPass.ShowText = true;
            this.checkedButton_ByPass.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ByPass.TabIndex = 6;
            this.checkedButton_ByPass.TabStop = false;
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
            this.checkedButton_ByPass.CheckedChanged += new System.EventHandler(this.checkedButton_ByPass_CheckedChanged);
            // 
            // fastChannels1
            // 
            this.fastChannels1.BackColor = System.Drawing.Color.Transparent;
            this.fastChannels1.BackgroundImage = global::Ixdenex.app.Properties.Resources.DownArrow;
            this.fastChannels1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.fastChannels1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fastChannels1.InOrOut = Ixdenex.gui.EViewType.Input;
            this.fastChannels1.Location = new System.Drawing.Point(1, 1);
            this.fastChannels1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.fastChannels1.Name = "fastChannels1";
            this.fastChannels1.Size = new System.Drawing.Size(19, 15);
            this.fastChannels1.TabIndex = 26;
            // 
            // AgcView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(23)))), ((int)(((byte)(38)))));
            this.Controls.Add(this.fastChannels1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.levelDisplay_InputMeter);
            this.Controls.Add(this.normalButton_ResetAll);
            this.Controls.Add(this.levelDisplay_OutputMeter);
            this.Controls.Add(this.myTextBox_TargetLevel);
            this.Controls.Add(this.myTextBox_Decay);
            this.Controls.Add(this.myTextBox_Ratio);
            this.Controls.Add(this.myTextBox_ThresHold);
            this.Controls.Add(this.myTextBox_Attack);
            this.Controls.Add(this.turnKnob_TargetLevel);
            this.Controls.Add(this.turnKnob_Decay);
            this.Controls.Add(this.turnKnob_Ratio);
            this.Controls.Add(this.turnKnob_ThresHold);
            this.Controls.Add(this.turnKnob_Attack);
            this.Controls.Add(this.label_TargetLevel);
            this.Controls.Add(this.label_Ratio);
            this.Controls.Add(this.label_Decay);
            this.Controls.Add(this.label_ThresHold);
            this.Controls.Add(this.label_Attack);
            this.Controls.Add(this.label_Input);
            this.Controls.Add(this.label_Output);
            this.Controls.Add(this.agcDiagram);
            this.Controls.Add(this.checkedButton_ByPass);
            this.IsShowTitle = true;
            this.Name = "AgcView";
            this.Size = new System.Drawing.Size(334, 365);
            this.Title = "自动增益";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Ixdenex.gui.UserControls.CheckedButton checkedButton_ByPass;
        private System.Windows.Forms.Label label_Output;
        private System.Windows.Forms.Label label_ThresHold;
        private System.Windows.Forms.Label label_Ratio;
        private Ixdenex.gui.UserControls.TurnKnob turnKnob_ThresHold;
        private Ixdenex.gui.UserControls.TurnKnob turnKnob_Ratio;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_ThresHold;
        private System.Windows.Forms.Label label_Attack;
        private System.Windows.Forms.Label label_Decay;
        private Ixdenex.gui.UserControls.TurnKnob turnKnob_Attack;
        private Ixdenex.gui.UserControls.TurnKnob turnKnob_Decay;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_Attack;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_Decay;
        private Ixdenex.gui.UserControls.LevelDisplay levelDisplay_OutputMeter;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_Ratio;
        private Ixdenex.gui.UserControls.Diagram.AgcDiagram agcDiagram;
        private System.Windows.Forms.Label label_Input;
        private Ixdenex.gui.UserControls.LevelDisplay levelDisplay_InputMeter;
        private System.Windows.Forms.Label label_TargetLevel;
        private Ixdenex.gui.UserControls.TurnKnob turnKnob_TargetLevel;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_TargetLevel;
        private Ixdenex.gui.UserControls.CheckedButton normalButton_ResetAll;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private FastChannels fastChannels1;
    }
}
