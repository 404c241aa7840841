/*
 * A WinForms control that shows an input gain slider with a numeric text box under it, and an
 * on/off button for the mix matrix above them. The constructor builds the child controls, widens
 * the slider's scale marks, then runs Init and ChangeLanguage. UpdateParam binds both gain widgets
 * to one NotifyValue<short> and the button to a NotifyValue<bool>, reloads the button labels and
 * repaints.
 */
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.bas.NetData;
using Ixdenex.gui.UserControls;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas;
using Ixdenex.gui.Lib;

namespace Ixdenex.app.UserControls.Component
{
    /// <summary>
    /// 输入增益及混音矩阵开关控制
    /// </summary>
    public class AncInputGainControl : BaseView
    {
        private CheckedButton checkedButton_MixMatrix;
        /// <summary>
        /// Its range is -72 to 12 with ValueDecimalOffset 1, while the constructor's scale marks
        /// run from -7200 to 1200, a hundred times those bounds.
        /// </summary>
        private LevelTrackBar levelTrackBar_InputGain;
        /// <summary>
        /// Accepts signed decimal input of at most 4 characters, shown with DecimalOffset 2.
        /// </summary>
        private MyTextBox myTextBox_InputGain;
        private ToolTip toolTip;
        private System.ComponentModel.IContainer components = null;

        #region 构造

        /// <summary>
        /// 实例化
        /// </summary>
        public AncInputGainControl()
        {
            // Must run first, because it sets DividedPoints to { -72, 12 } and the scale marks
            // assigned next replace them.
            InitializeComponent();

            //初始化
            levelTrackBar_InputGain.DividedPoints = new int[] { -7200, -4800, -3600, -2400, -1200, -400, 0, 400, 800, 1200 };

            // Init already runs here, so by its own rule it must not be called again after
            // construction.
            Init();
            // Runs after InitializeComponent, so the resource labels replace the designer's
            // "On"/"OFF" defaults.
            ChangeLanguage();
        }

        #endregion

        #region 公开成员

        /// <summary>
        /// 更新参数
        /// </summary>
        /// <param name="mixMatrix"></param>
        /// <param name="inputGain"></param>
        public void UpdateParam(NotifyValue<bool> mixMatrix,NotifyValue<short> inputGain)
        {
            // Runs before the label lookups below, which read g_rs_man and g_cul.
            base.ChangeReource();

            // The slider and the text box get the same NotifyValue, so both show one device value.
            levelTrackBar_InputGain.Value = inputGain;
            myTextBox_InputGain.Value = inputGain;

            checkedButton_MixMatrix.Value = mixMatrix;
            checkedButton_MixMatrix.CheckText = g_rs_man.GetString("RouterMixerControl_MixMatrix_Checked", g_cul);
            checkedButton_MixMatrix.UnCheckText = g_rs_man.GetString("RouterMixerControl_MixMatrix_UnChecked", g_cul);
            // The disabled label reuses the unchecked text. ChangeLanguage does not set it, so it
            // stays null until the first UpdateParam.
            checkedButton_MixMatrix.UnEnableText = g_rs_man.GetString("RouterMixerControl_MixMatrix_UnChecked", g_cul);

            // Repaints at once so the new bindings and labels show without waiting for the next
            // paint.
            this.Refresh();
        }

        /// <summary>
        /// 切换语言环境
        /// </summary>
        public override void ChangeLanguage()
        {
            // Reloads the resource manager and culture before the label lookups that follow.
            base.ChangeReource();

            //混音矩阵开关状态变化的显示文字
            checkedButton_MixMatrix.CheckText = g_rs_man.GetString("RouterMixerControl_MixMatrix_Checked", g_cul);
            checkedButton_MixMatrix.UnCheckText = g_rs_man.GetString("RouterMixerControl_MixMatrix_UnChecked", g_cul);

            base.ChangeLanguage();
        }

        /// <summary>
        /// 初始化，只能在创建控件后调用一次
        /// </summary>
        public override void Init()
        {
            base.Init();

            BackColor = Color.Transparent;

        }

        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container owns the tooltip, so it is released only on managed disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Stacks the button at the top, the slider from y 26 to 169 and the text box at y 173,
        /// inside a 40x190 control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.myTextBox_InputGain = new Ixdenex.gui.UserControls.MyTextBox();
            this.levelTrackBar_InputGain = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.checkedButton_MixMatrix = new Ixdenex.gui.UserControls.CheckedButton();
            this.SuspendLayout();
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 500;
            this.toolTip.ShowAlways = true;
            // 
            // myTextBox_InputGain
            // 
            this.myTextBox_InputGain.BackColor = System.Drawing.Color.Black;
            this.myTextBox_InputGain.ControlId = ((ushort)(0));
            this.myTextBox_InputGain.CurrentValue = null;
            this.myTextBox_InputGain.DecimalOffset = 2;
            this.myTextBox_InputGain.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_InputGain.ForeColor = System.Drawing.Color.White;
            this.myTextBox_InputGain.IsDisRealValue = true;
            this.myTextBox_InputGain.IsExternalPaint = false;
            this.myTextBox_InputGain.IsFloat = true;
            this.myTextBox_InputGain.IsLimiter = false;
            this.myTextBox_InputGain.IsNegative = true;
            this.myTextBox_InputGain.IsNumberText = true;
            this.myTextBox_InputGain.IsRestricted = false;
            this.myTextBox_InputGain.IsSetp = false;
            this.myTextBox_InputGain.LinkControlId = ((ushort)(0));
            this.myTextBox_InputGain.Location = new System.Drawing.Point(2, 173);
            this.myTextBox_InputGain.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.myTextBox_InputGain.MaxLength = 4;
            this.myTextBox_InputGain.MaxVal = 0F;
            this.myTextBox_InputGain.MinVal = 0F;
            this.myTextBox_InputGain.MyPattern = "[1-9]";
            this.myTextBox_InputGain.MyText = "";
            this.myTextBox_InputGain.Name = "myTextBox_InputGain";
            this.myTextBox_InputGain.ReadOnly = false;
            this.myTextBox_InputGain.RegexString = "";
            this.myTextBox_InputGain.SelectionLength = 0;
            this.myTextBox_InputGain.SelectionStart = 0;
            this.myTextBox_InputGain.ShowInvert = false;
            this.myTextBox_InputGain.Size = new System.Drawing.Size(35, 17);
            this.myTextBox_InputGain.TabIndex = 2;
            this.myTextBox_InputGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // levelTrackBar_InputGain
            // 
            this.levelTrackBar_InputGain.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_InputGain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_InputGain.BackImage = new System.Drawing.Rectangle(0, 0, 12, 171);
            this.levelTrackBar_InputGain.ButtonImage = global::Ixdenex.app.Properties.Resources.Track_VerticalBtn;
            this.levelTrackBar_InputGain.CausesValidation = false;
            this.levelTrackBar_InputGain.ControlId = ((ushort)(0));
            this.levelTrackBar_InputGain.CurrentValidValue = 0;
            this.levelTrackBar_InputGain.CurrentValue = 0;
            this.levelTrackBar_InputGain.DividedPoints = new int[] {
        -72,
        12};
            this.levelTrackBar_InputGain.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_InputGain.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_InputGain.IsButtonRec = false;
            this.levelTrackBar_InputGain.IsExternalPaint = false;
            this.levelTrackBar_InputGain.IsOnButtonLocation = false;
            this.levelTrackBar_InputGain.IsSetp = false;
            this.levelTrackBar_InputGain.IsShowGroupPoint = false;
            this.levelTrackBar_InputGain.LinkControlId = ((ushort)(0));
            this.levelTrackBar_InputGain.Location = new System.Drawing.Point(1, 26);
            this.levelTrackBar_InputGain.Margin = new System.Windows.Forms.Padding(0);
            this.levelTrackBar_InputGain.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Right;
            this.levelTrackBar_InputGain.MarkWidth = 16;
            this.levelTrackBar_InputGain.MaxValue = 12;
            this.levelTrackBar_InputGain.MinValue = -72;
            this.levelTrackBar_InputGain.MyText = "";
            this.levelTrackBar_InputGain.Name = "levelTrackBar_InputGain";
            this.levelTrackBar_InputGain.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_InputGain.Size = new System.Drawing.Size(35, 143);
            this.levelTrackBar_InputGain.TabIndex = 1;
            this.levelTrackBar_InputGain.ValueDecimalOffset = 1;
            // 
            // checkedButton_MixMatrix
            // 
            this.checkedButton_MixMatrix.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_MixMatrix.Checked = false;
            this.checkedButton_MixMatrix.CheckedBackPic = null;
            this.checkedButton_MixMatrix.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_MixMatrix.CheckText = "On";
            this.checkedButton_MixMatrix.ControlId = ((ushort)(0));
            this.checkedButton_MixMatrix.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_MixMatrix.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_MixMatrix.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_MixMatrix.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_MixMatrix.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_MixMatrix.IsAutoSpiltStretchGb = true;
            this.checkedButton_MixMatrix.IsChangeMvColor = false;
            this.checkedButton_MixMatrix.IsExternalPaint = false;
            this.checkedButton_MixMatrix.IsSetp = false;
            this.checkedButton_MixMatrix.LinkControlId = ((ushort)(0));
            this.checkedButton_MixMatrix.Location = new System.Drawing.Point(2, 0);
            this.checkedButton_MixMatrix.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.checkedButton_MixMatrix.MyText = "";
            this.checkedButton_MixMatrix.Name = "checkedButton_MixMatrix";
            this.checkedButton_MixMatrix.ShowCheckedPic = false;
            this.checkedButton_MixMatrix.ShowMytext = false;
            this.checkedButton_MixMatrix.ShowPic = false;
            this.checkedButton_MixMatrix.ShowRound = false;
            this.checkedButton_MixMatrix.ShowText = true;
            this.checkedButton_MixMatrix.Size = new System.Drawing.Size(35, 20);
            this.checkedButton_MixMatrix.TabIndex = 0;
            this.checkedButton_MixMatrix.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_MixMatrix.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_MixMatrix.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_MixMatrix.UnCheckedBackPic = null;
            this.checkedButton_MixMatrix.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_MixMatrix.UnCheckText = "OFF";
            this.checkedButton_MixMatrix.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_MixMatrix.UnEnabledColors = null;
            this.checkedButton_MixMatrix.UnEnablePic = null;
            this.checkedButton_MixMatrix.UnEnableText = null;
            // 
            // AncInputGainControl
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.BorderWidth = 0F;
            this.Controls.Add(this.myTextBox_InputGain);
            this.Controls.Add(this.levelTrackBar_InputGain);
            this.Controls.Add(this.checkedButton_MixMatrix);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "AncInputGainControl";
            this.Size = new System.Drawing.Size(40, 190);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
