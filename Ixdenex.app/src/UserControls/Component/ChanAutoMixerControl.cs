/*
 * Displays and edits one channel's auto-mixer settings: an input level meter, a gain slider and
 * text box, a priority box, an auto-mix toggle and a gain readout label. Assigning CamParam stores
 * the parameter object, pushes its values into the child controls and subscribes to its gain
 * meter. Each later gain meter change rebuilds the label text. Language comes from the device
 * configuration and is applied at construction and whenever ChangeLanguage is called.
 * InitializeComponent must run before Init, because Init writes to the slider and the button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Lib;
using DspParams = Ixdenex.bas.DspParams;
using Ixdenex.gui.Lib;

namespace Ixdenex.app.UserControls.Component
{
    /// <summary>
    /// 通道模块自动混音Ctl
    /// <para name="Language">zh</para>
    /// </summary>
    public class ChanAutoMixerControl : UserControl
    {
        /// <summary>
        /// The parameter object is null until CamParam is first set. UpdateParam and Meter_Changed
        /// both check for null before reading it.
        /// </summary>
        private DspParams.ChanAutoMixer_t _camParam;

        private readonly bool _isMouseDown = false;

        /// <summary>
        /// Set by ChangeReource. It stays null until then, so any GetString call must come after
        /// ChangeReource.
        /// </summary>
        private System.Resources.ResourceManager g_rs_man;
        private System.Globalization.CultureInfo g_cul;

        private Ixdenex.gui.UserControls.LevelDisplay levelDisplay_InMeter;
        private Ixdenex.gui.UserControls.LevelDisplay levelDisplay_GainMeter;
        private Ixdenex.gui.UserControls.UPanel panel1;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_AutoMix;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_Gain;
        private Ixdenex.gui.UserControls.MyUpdownControl myTextBox_Priority;
        private System.Windows.Forms.Label label_Title;
        private System.Windows.Forms.Label label2;
        private gui.UserControls.LevelTrackBar levelTrackBar_Gain;
        private System.Windows.Forms.ToolTip toolTip;
        private gui.UserControls.MyLabel lbaGain;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// <para name="Language">zh</para>
        /// </summary>
        public ChanAutoMixerControl()
        {
            // The order matters: Init and ChangeLanguage dereference child controls that only
            // exist once InitializeComponent has run.
            InitializeComponent();
            Init();

        }

        /// <summary>
        /// 通道提示字符串
        /// <para name="Language">zh</para>
        /// </summary>
        public string ChanToolTip { set { toolTip.SetToolTip(label_Title, value); } }


        /// <summary>
        /// 标题文本
        /// <para name="Language">zh</para>
        /// </summary>
        public string TitleText { set { label_Title.Text = value; } }

        /// <summary>
        /// <para name="Language">Ch</para>
        /// 自动混音参数
        /// </summary>
        public DspParams.ChanAutoMixer_t CamParam
        {
            get
            {
                return _camParam;
            }
            set
            {
                _camParam = value;
                // The field is stored first because UpdateParam reads _camParam rather than the
                // incoming value.
                UpdateParam();
            }
        }

        public string TitleStr { set { } }

        private void LtbGetFocus(object sender, EventArgs e)
        {
            if (_isMouseDown)
                return;
            // The control must sit at least three parents deep, or Parent is null here and the
            // call throws.
            this.Parent.Parent.Parent.Focus();
        }

        #region 资源

        private void ChangeReource()
        {
            // The language string is compared exactly. A different spelling or casing, such as
            // "en-us", falls to the default branch.
            switch (Configuration.DeviceConfig.SysConfig.Language)
            {
                case "en-US":
                    g_rs_man = Langs.en.ResourceManager;
                    g_cul = System.Threading.Thread.CurrentThread.CurrentCulture;
                    break;
                case "zh-CN":
                    g_rs_man = Langs.chs.ResourceManager;
                    g_cul = System.Threading.Thread.CurrentThread.CurrentCulture;
                    break;
                case "zh-CHT":
                    g_rs_man = Langs.cht.ResourceManager;
                    g_cul = System.Threading.Thread.CurrentThread.CurrentCulture;
                    break;
                // Any language other than the three listed gets the French resources. The culture
                // is always the current thread culture.
                default:
                    g_rs_man = Langs.fr.ResourceManager;
                    g_cul = System.Threading.Thread.CurrentThread.CurrentCulture;
                    break;
            }
        }

        /// <summary>
        /// <para name="Language">zh</para>
        /// 语言更新
        /// </summary>
        public void ChangeLanguage()
        {
            ChangeReource();
            // Replaces the designer's placeholder "Mute" text with the localized auto-mix caption.
            checkedButton_AutoMix.MyText = g_rs_man.GetString("ChanAutoMixerControl_AutoMixer", g_cul);
            // Rebuilds the gain label so it uses the new language.
            Meter_Changed(null, null);
        }
        #endregion

        /// <summary>
        /// 控件初始化
        /// <para name="Language">zh</para>
        /// </summary>
        public void Init()
        {
            // This replaces the designer's {-72, 12} marks with values in hundredths, -7200 being
            // -72. It must run after InitializeComponent has created the slider.
            levelTrackBar_Gain.DividedPoints = new int[] { -7200, -3600, -2400, -1200, -600, 0, 600, 1200 };
            
            // At construction _camParam is still null, so the gain label keeps its designer text
            // until a parameter is assigned.
            ChangeLanguage();
        }
        private void UpdateParam()
        {
            // With a null parameter the controls keep their previous values and no handler is
            // attached.
            if (_camParam != null)
            {
                levelDisplay_InMeter.Value = _camParam.MixInMeter;
                levelDisplay_GainMeter.Value = _camParam.MixGainMeter;
                // The slider and the text box both receive the same Gain value. Each control
                // applies its own decimal offset (1 and 2 in the designer) to display it.
                levelTrackBar_Gain.Value = _camParam.Gain;
                myTextBox_Gain.Value = _camParam.Gain;

                myTextBox_Priority.Value = _camParam.Priority;
                // The priority box then steps by one per click.
                myTextBox_Priority.StepVlue = 1;
                checkedButton_AutoMix.Value = _camParam.AutoMix;

                // Removing before adding keeps one handler when the same parameter object is
                // assigned again, so the label is not updated twice per change.
                _camParam.MixGainMeter.PropertyChanged -= Meter_Changed;
                _camParam.MixGainMeter.PropertyChanged += Meter_Changed;
                // Fills the gain label at once instead of waiting for the next meter change.
                Meter_Changed(null, null);
            }
        }

        /// <summary>
        /// Both the null and non-null parameter cases go through here, so the same method serves
        /// meter events and explicit refreshes.
        /// </summary>
        private void Meter_Changed(object s, PropertyChangedEventArgs e)
        {
            // The resource manager is resolved on every meter change, so g_rs_man is set even when
            // this runs before ChangeLanguage.
            ChangeReource();
            // The null check matters when ChangeLanguage runs before any parameter is set.
            if (_camParam != null)
                lbaGain.MyText = g_rs_man.GetString("EQView_Gain", g_cul) + ":" + (_camParam.MixGainMeter.Value / 100);
        }

        /// <summary>
        /// Disposing the components container releases the tooltip it owns. The child controls are
        /// released by the base class through Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 68×293 control: a title label above a bordered panel that holds the other
        /// controls. The gain meter is placed outside that width and set invisible.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChanAutoMixerControl));
            this.panel1 = new Ixdenex.gui.UserControls.UPanel();
            this.lbaGain = new Ixdenex.gui.UserControls.MyLabel();
            this.levelTrackBar_Gain = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.myTextBox_Priority = new Ixdenex.gui.UserControls.MyUpdownControl();
            this.label2 = new System.Windows.Forms.Label();
            this.checkedButton_AutoMix = new Ixdenex.gui.UserControls.CheckedButton();
            this.myTextBox_Gain = new Ixdenex.gui.UserControls.MyTextBox();
            this.levelDisplay_InMeter = new Ixdenex.gui.UserControls.LevelDisplay();
            this.levelDisplay_GainMeter = new Ixdenex.gui.UserControls.LevelDisplay();
            this.label_Title = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(0, 13, 26);
            this.panel1.Controls.Add(this.lbaGain);
            this.panel1.Controls.Add(this.levelTrackBar_Gain);
            this.panel1.Controls.Add(this.myTextBox_Priority);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.checkedButton_AutoMix);
            this.panel1.Controls.Add(this.myTextBox_Gain);
            this.panel1.Controls.Add(this.levelDisplay_InMeter);
            this.panel1.Controls.Add(this.levelDisplay_GainMeter);
            this.panel1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel1.IsDisplay3DBoder = false;
            this.panel1.IsOpenSign = false;
            this.panel1.Location = new System.Drawing.Point(0, 18);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.PenBottomColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.panel1.PenLeftColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.panel1.PenRightColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.panel1.PenTopColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.panel1.PenWidth = 2F;
            this.panel1.Selected = false;
            this.panel1.ShowText = "";
            this.panel1.Size = new System.Drawing.Size(65, 271);
            this.panel1.TabIndex = 2;
            this.panel1.TBackColor = System.Drawing.Color.Transparent;
            this.panel1.UnEnabledColor = System.Drawing.Color.DimGray;
            // 
            // lbaGain
            // 
            this.lbaGain.BackColor = System.Drawing.Color.Transparent;
            this.lbaGain.ControlId = 0;
            this.lbaGain.CurrentValue = null;
            this.lbaGain.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbaGain.ForeColor = System.Drawing.Color.White;
            this.lbaGain.IsExternalPaint = false;
            this.lbaGain.IsSetp = false;
            this.lbaGain.LinkControlId = 0;
            this.lbaGain.Location = new System.Drawing.Point(6, 195);
            this.lbaGain.MyCursor = System.Windows.Forms.Cursors.Default;
            this.lbaGain.MyText = "";
            this.lbaGain.Name = "lbaGain";
            this.lbaGain.Size = new System.Drawing.Size(56, 15);
            this.lbaGain.TabIndex = 8;
            this.lbaGain.Text = "myLabel1";
            this.lbaGain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // levelTrackBar_Gain
            // 
            this.levelTrackBar_Gain.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Gain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Gain.BackImage = new System.Drawing.Rectangle(0, 0, 12, 171);
            this.levelTrackBar_Gain.ButtonImage = global::Ixdenex.app.Properties.Resources.Track_VerticalBtn_Chan;
            this.levelTrackBar_Gain.CausesValidation = false;
            this.levelTrackBar_Gain.ControlId = 0;
            this.levelTrackBar_Gain.CurrentValidValue = 0;
            this.levelTrackBar_Gain.CurrentValue = 0;
            this.levelTrackBar_Gain.DividedPoints = new int[] {
        -72,
        12};
            this.levelTrackBar_Gain.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_Gain.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Gain.IsButtonRec = false;
            this.levelTrackBar_Gain.IsExternalPaint = false;
            this.levelTrackBar_Gain.IsOnButtonLocation = false;
            this.levelTrackBar_Gain.IsSetp = false;
            this.levelTrackBar_Gain.IsShowGroupPoint = false;
            this.levelTrackBar_Gain.LinkControlId = 0;
            this.levelTrackBar_Gain.Location = new System.Drawing.Point(35, 10);
            this.levelTrackBar_Gain.MarkAlign = Ixdenex.gui.Lib.MarkAlign.推出内;
            this.levelTrackBar_Gain.MarkWidth = 20;
            this.levelTrackBar_Gain.MaxValue = 12;
            this.levelTrackBar_Gain.MinValue = -72;
            this.levelTrackBar_Gain.MyText = "";
            this.levelTrackBar_Gain.Name = "levelTrackBar_Gain";
            this.levelTrackBar_Gain.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_Gain.Size = new System.Drawing.Size(20, 155);
            this.levelTrackBar_Gain.TabIndex = 0;
            this.levelTrackBar_Gain.ValueDecimalOffset = 1;
            // 
            // myTextBox_Priority
            // 
            this.myTextBox_Priority.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Priority.ControlId = 0;
            this.myTextBox_Priority.CurrentValue = 0;
            this.myTextBox_Priority.DecimalOffset = 0;
            this.myTextBox_Priority.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Priority.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Priority.IsDisRealValue = true;
            this.myTextBox_Priority.IsExternalPaint = false;
            this.myTextBox_Priority.IsNumberText = true;
            this.myTextBox_Priority.IsRestricted = false;
            this.myTextBox_Priority.IsSetp = false;
            this.myTextBox_Priority.LinkControlId = 0;
            this.myTextBox_Priority.Location = new System.Drawing.Point(22, 214);
            this.myTextBox_Priority.Margin = new System.Windows.Forms.Padding(1, 4, 3, 4);
            this.myTextBox_Priority.MaxLength = 2;
            this.myTextBox_Priority.MyPattern = "[1-9]";
            this.myTextBox_Priority.MyText = "0";
            this.myTextBox_Priority.Name = "myTextBox_Priority";
            this.myTextBox_Priority.ReadOnly = false;
            this.myTextBox_Priority.ShowInvert = false;
            this.myTextBox_Priority.Size = new System.Drawing.Size(40, 20);
            this.myTextBox_Priority.TabIndex = 2;
            this.myTextBox_Priority.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(1, 213);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 20);
            this.label2.TabIndex = 6;
            this.label2.Text = "PR";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkedButton_AutoMix
            // 
            this.checkedButton_AutoMix.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AutoMix.Checked = false;
            this.checkedButton_AutoMix.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AutoMix.CheckedBackPic")));
            this.checkedButton_AutoMix.CheckedColor = System.Drawing.Color.FromArgb(231, 217, 144);
            this.checkedButton_AutoMix.CheckText = null;
            this.checkedButton_AutoMix.ControlId = 0;
            this.checkedButton_AutoMix.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_AutoMix.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_AutoMix.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_AutoMix.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_AutoMix.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AutoMix.IsAutoSpiltStretchGb = true;
            this.checkedButton_AutoMix.IsChangeMvColor = false;
            this.checkedButton_AutoMix.IsExternalPaint = false;
            this.checkedButton_AutoMix.IsSetp = false;
            this.checkedButton_AutoMix.LinkControlId = 0;
            this.checkedButton_AutoMix.Location = new System.Drawing.Point(3, 240);
            this.checkedButton_AutoMix.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_AutoMix.MyText = "Mute";
            this.checkedButton_AutoMix.Name = "checkedButton_AutoMix";
            this.checkedButton_AutoMix.ShowCheckedPic = true;
            this.checkedButton_AutoMix.ShowMytext = true;
            this.checkedButton_AutoMix.ShowPic = false;
            this.checkedButton_AutoMix.ShowRound = false;
            this.checkedButton_AutoMix.ShowText = true;
            this.checkedButton_AutoMix.Size = new System.Drawing.Size(59, 18);
            this.checkedButton_AutoMix.TabIndex = 3;
            this.checkedButton_AutoMix.TabStop = false;
            this.checkedButton_AutoMix.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_AutoMix.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_AutoMix.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_AutoMix.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AutoMix.UnCheckedBackPic")));
            this.checkedButton_AutoMix.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_AutoMix.UnCheckText = null;
            this.checkedButton_AutoMix.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_AutoMix.UnEnabledColors = null;
            this.checkedButton_AutoMix.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AutoMix.UnEnablePic")));
            this.checkedButton_AutoMix.UnEnableText = null;
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Gain.ControlId = 0;
            this.myTextBox_Gain.CurrentValue = null;
            this.myTextBox_Gain.DecimalOffset = 2;
            this.myTextBox_Gain.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain.IsDisRealValue = true;
            this.myTextBox_Gain.IsExternalPaint = false;
            this.myTextBox_Gain.IsFloat = true;
            this.myTextBox_Gain.IsLimiter = false;
            this.myTextBox_Gain.IsNegative = true;
            this.myTextBox_Gain.IsNumberText = true;
            this.myTextBox_Gain.IsRestricted = false;
            this.myTextBox_Gain.IsSetp = false;
            this.myTextBox_Gain.LinkControlId = 0;
            this.myTextBox_Gain.Location = new System.Drawing.Point(4, 172);
            this.myTextBox_Gain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.myTextBox_Gain.MaxLength = 4;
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
            this.myTextBox_Gain.Size = new System.Drawing.Size(58, 16);
            this.myTextBox_Gain.TabIndex = 1;
            this.myTextBox_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // levelDisplay_InMeter
            // 
            this.levelDisplay_InMeter.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_InMeter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_InMeter.ControlId = 0;
            this.levelDisplay_InMeter.CurrentValue = -48F;
            this.levelDisplay_InMeter.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelDisplay_InMeter.DividedPoints = new float[] {
        -6000F,
        -4800F,
        -3600F,
        -2400F,
        -1200F,
        0F,
        1200F,
        2400F};
            this.levelDisplay_InMeter.DownToUpImage = global::Ixdenex.app.Properties.Resources.Level_DownToUp;
            this.levelDisplay_InMeter.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelDisplay_InMeter.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_InMeter.IsExternalPaint = false;
            this.levelDisplay_InMeter.IsLimitMeterValue = false;
            this.levelDisplay_InMeter.IsSetp = false;
            this.levelDisplay_InMeter.IsUpToDown = false;
            this.levelDisplay_InMeter.LinkControlId = 0;
            this.levelDisplay_InMeter.Location = new System.Drawing.Point(8, 11);
            this.levelDisplay_InMeter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.levelDisplay_InMeter.MarkAlign = Ixdenex.gui.Lib.MarkAlign.推出内;
            this.levelDisplay_InMeter.MarkWidth = 30;
            this.levelDisplay_InMeter.MaxValue = 2400F;

            this.levelDisplay_InMeter.MeterBackImage = Ixdenex.app.Properties.Resources.Level_Dispaly_Bg_Chan;
            this.levelDisplay_InMeter.MinMeterValue = 0F;
            this.levelDisplay_InMeter.MinValue = -6000F;
            this.levelDisplay_InMeter.MyText = "";
            this.levelDisplay_InMeter.Name = "levelDisplay_InMeter";
            this.levelDisplay_InMeter.Size = new System.Drawing.Size(16, 152);
            this.levelDisplay_InMeter.TabIndex = 0;
            this.levelDisplay_InMeter.TabStop = false;
            this.levelDisplay_InMeter.UpToDownImage = global::Ixdenex.app.Properties.Resources.Level_UpToDown;
            this.levelDisplay_InMeter.ValueDecimalOffset = 0;
            // 
            // levelDisplay_GainMeter
            // 
            this.levelDisplay_GainMeter.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_GainMeter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_GainMeter.ControlId = 0;
            this.levelDisplay_GainMeter.CurrentValue = -48F;
            this.levelDisplay_GainMeter.DividedPoints = new float[] {
        -4800F,
        -3200F,
        -2400F,
        -1600F,
        -800F,
        0F};
            this.levelDisplay_GainMeter.DownToUpImage = global::Ixdenex.app.Properties.Resources.Level_DownToUp;
            this.levelDisplay_GainMeter.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelDisplay_GainMeter.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_GainMeter.IsExternalPaint = false;
            this.levelDisplay_GainMeter.IsLimitMeterValue = false;
            this.levelDisplay_GainMeter.IsSetp = false;
            this.levelDisplay_GainMeter.IsUpToDown = false;
            this.levelDisplay_GainMeter.LinkControlId = 0;
            this.levelDisplay_GainMeter.Location = new System.Drawing.Point(145, 257);
            this.levelDisplay_GainMeter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.levelDisplay_GainMeter.MarkAlign = Ixdenex.gui.Lib.MarkAlign.推出内;
            this.levelDisplay_GainMeter.MarkWidth = 30;
            this.levelDisplay_GainMeter.MaxValue = 0F;

            this.levelDisplay_GainMeter.MeterBackImage = Ixdenex.app.Properties.Resources.Level_Dispaly_Bg_Chan;
            this.levelDisplay_GainMeter.MinMeterValue = 0F;
            this.levelDisplay_GainMeter.MinValue = -4800F;
            this.levelDisplay_GainMeter.MyText = "";
            this.levelDisplay_GainMeter.Name = "levelDisplay_GainMeter";
            this.levelDisplay_GainMeter.Size = new System.Drawing.Size(16, 16);
            this.levelDisplay_GainMeter.TabIndex = 1;
            this.levelDisplay_GainMeter.TabStop = false;
            this.levelDisplay_GainMeter.UpToDownImage = global::Ixdenex.app.Properties.Resources.Level_UpToDown;
            this.levelDisplay_GainMeter.ValueDecimalOffset = 0;
            this.levelDisplay_GainMeter.Visible = false;
            // 
            // label_Title
            // 
            this.label_Title.AutoEllipsis = true;
            this.label_Title.BackColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.label_Title.ForeColor = System.Drawing.Color.White;
            this.label_Title.Location = new System.Drawing.Point(0, 1);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(65, 17);
            this.label_Title.TabIndex = 3;
            this.label_Title.Text = "输入1";
            this.label_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 500;
            this.toolTip.ShowAlways = true;
            // 
            // ChanAutoMixerControl
            // 
            this.BackColor = System.Drawing.Color.FromArgb(9, 23, 38);
            this.Controls.Add(this.label_Title);
            this.Controls.Add(this.panel1);
            this.Name = "ChanAutoMixerControl";
            this.Size = new System.Drawing.Size(68, 293);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
