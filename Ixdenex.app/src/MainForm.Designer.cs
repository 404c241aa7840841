using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

using Ixdenex.bas;
using Ixdenex.gui;
using Ixdenex.gui.Controls;
using Ixdenex.app.Properties;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app
{
    public partial class MainForm : Form
    {
        #region 初始化窗体

        /// <summary>
        /// Builds every control; all layouts are suspended first and resumed at the end, so new
        /// controls must be added between those calls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.labelUserStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.labelDevStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_Progress = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripLicenceStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.label_DSPStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.label_DSPStatus2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.progressBarInfoOem = new Ixdenex.gui.UserControls.UToolStripProgressBar();
            this.pnlGpio = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();

            this.checkedButton2 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton8 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton4 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton5 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton3 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton7 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton6 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton1 = new Ixdenex.gui.UserControls.CheckedButton();



            this.panelMenu = new System.Windows.Forms.Panel();
            this.mainMenu = new System.Windows.Forms.ToolStrip();
            this.ToolStripMenuItem_File = new Ixdenex.gui.UserControls.UToolStripMenuItem();
            this.ToolStripMenuItem_New = new Ixdenex.gui.UserControls.UToolStripMenuItem();
            this.ToolStripMenuItem_Open = new Ixdenex.gui.UserControls.UToolStripMenuItem();
            this.ToolStripMenuItem_Save = new Ixdenex.gui.UserControls.UToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_Exit = new Ixdenex.gui.UserControls.UToolStripMenuItem();
            this.toolStrip_Set = new Ixdenex.gui.UserControls.UToolStripMenuItem();
            this.toolStrip_CCGen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip_Panel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip_DevSet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip_Link = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_SimpleMode = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip_USB = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip_Windows = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip_OpenAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip_OpenInput = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip_OpenOutput = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip_OpenSearchList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip_full = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_language = new Ixdenex.gui.UserControls.UToolStripMenuItem();
            this.ToolStripMenuItem_CN = new Ixdenex.gui.UserControls.UToolStripMenuItem();
            this.ToolStripMenuItem_EN = new Ixdenex.gui.UserControls.UToolStripMenuItem();
            this.ToolStripMenuItem_CHT = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_FR = new System.Windows.Forms.ToolStripMenuItem();
            this.progressBarInfo = new Ixdenex.gui.Controls.MyToolStripLabel();
            this.lockBtn = new System.Windows.Forms.ToolStripButton();
            this.Button_SaveSence = new System.Windows.Forms.ToolStripButton();
            this.SceneBtn = new System.Windows.Forms.ToolStripButton();
            this.ConnectBtn = new System.Windows.Forms.ToolStripButton();
            this.SearchBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip_HelpFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip_Register = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip_Upgrade = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip_About = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dsafToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlMixer = new System.Windows.Forms.Panel();
            this.panel_USB = new Ixdenex.gui.UserControls.UPanel();

            this.quickInputPanel = new Ixdenex.gui.UserControls.SmartPanel();
            this.radioCheckButton_disTip = new Ixdenex.gui.UserControls.CheckedButton();
            this.radioCheckButton_M = new Ixdenex.gui.UserControls.CheckedButton();
            this.inDown = new Ixdenex.gui.UserControls.CheckedButton();
            this.radioCheckButton1 = new Ixdenex.gui.UserControls.CheckedButton();
            this.inUp = new Ixdenex.gui.UserControls.CheckedButton();
            this.radioCheckButton2 = new Ixdenex.gui.UserControls.CheckedButton();
            this.radioCheckButton3 = new Ixdenex.gui.UserControls.CheckedButton();
            this.radioCheckButton4 = new Ixdenex.gui.UserControls.CheckedButton();
            this.radioCheckButton5 = new Ixdenex.gui.UserControls.CheckedButton();

            this.quickOutputPanel = new Ixdenex.gui.UserControls.SmartPanel();
            this.outDown = new Ixdenex.gui.UserControls.CheckedButton();
            this.radioCheckButton_showTipOut = new Ixdenex.gui.UserControls.CheckedButton();
            this.outUp = new Ixdenex.gui.UserControls.CheckedButton();
            this.radioCheckButton11 = new Ixdenex.gui.UserControls.CheckedButton();
            this.radioCheckButton8 = new Ixdenex.gui.UserControls.CheckedButton();
            this.radioCheckButton7 = new Ixdenex.gui.UserControls.CheckedButton();
            this.radioCheckButton9 = new Ixdenex.gui.UserControls.CheckedButton();
            this.radioCheckButton6 = new Ixdenex.gui.UserControls.CheckedButton();
            this.radioCheckButton10 = new Ixdenex.gui.UserControls.CheckedButton();


            this.panelOutput = new Ixdenex.gui.UserControls.SmartPanel();
            this.panelInput = new Ixdenex.gui.UserControls.SmartPanel();
            this.panelTel = new Ixdenex.gui.UserControls.UPanel();
            this.panelPlay = new Ixdenex.gui.UserControls.UPanel();
            this.progressBarInfo2 = new Ixdenex.gui.UserControls.UToolStripProgressBar();
            this.statusStrip.SuspendLayout();

            this.pnlGpio.SuspendLayout();
            this.panelMenu.SuspendLayout();
            this.mainMenu.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.quickInputPanel.SuspendLayout();
            this.quickOutputPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelUserStatus
            // 
            this.labelUserStatus.AutoSize = false;
            this.labelUserStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.labelUserStatus.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUserStatus.Name = "labelUserStatus";
            this.labelUserStatus.Size = new System.Drawing.Size(166, 24);
            this.labelUserStatus.Text = "未登录";
            // 
            // labelDevStatus
            // 
            this.labelDevStatus.AutoSize = false;
            this.labelDevStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.labelDevStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.labelDevStatus.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelDevStatus.Name = "labelDevStatus";
            this.labelDevStatus.Size = new System.Drawing.Size(168, 24);
            this.labelDevStatus.Text = "未连接";
            // 
            // toolStripStatusLabel_Progress
            // 
            this.toolStripStatusLabel_Progress.AutoSize = false;
            this.toolStripStatusLabel_Progress.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripStatusLabel_Progress.Margin = new System.Windows.Forms.Padding(150, 3, 0, 2);
            this.toolStripStatusLabel_Progress.Name = "toolStripStatusLabel_Progress";
            this.toolStripStatusLabel_Progress.Size = new System.Drawing.Size(140, 24);
            this.toolStripStatusLabel_Progress.Text = "进度提示";
            this.toolStripStatusLabel_Progress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStripLicenceStatus
            // 
            this.toolStripLicenceStatus.AutoSize = false;
            this.toolStripLicenceStatus.Name = "toolStripLicenceStatus";
            this.toolStripLicenceStatus.Size = new System.Drawing.Size(500, 24);
            this.toolStripLicenceStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolStripLicenceStatus.Visible = false;
            // 
            // label_DSPStatus
            // 
            this.label_DSPStatus.AutoSize = false;
            this.label_DSPStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.label_DSPStatus.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_DSPStatus.Name = "label_DSPStatus";
            this.label_DSPStatus.Size = new System.Drawing.Size(95, 24);
            this.label_DSPStatus.Text = "DSP:";
            // 
            // label_DSPStatus2
            // 
            this.label_DSPStatus2.AutoSize = false;
            this.label_DSPStatus2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.label_DSPStatus2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_DSPStatus2.Name = "label_DSPStatus2";
            this.label_DSPStatus2.Size = new System.Drawing.Size(95, 24);
            this.label_DSPStatus2.Text = "DSP:";
            this.label_DSPStatus2.Visible = false;
            // 
            // statusStrip
            // 
            this.statusStrip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.statusStrip.AutoSize = false;
            this.statusStrip.BackColor = System.Drawing.Color.White;
            this.statusStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelUserStatus,
            this.labelDevStatus,
            this.toolStripStatusLabel_Progress,
            this.progressBarInfoOem,
            this.toolStripLicenceStatus,
            this.label_DSPStatus,
            this.label_DSPStatus2});
            this.statusStrip.Location = new System.Drawing.Point(0, 691);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1024, 29);
            this.statusStrip.SizingGrip = false;
            this.statusStrip.TabIndex = 7;
            this.statusStrip.Text = "statusStrip1";
            this.statusStrip.Visible = false;
            // 
            // progressBarInfoOem
            // 
            this.progressBarInfoOem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.progressBarInfoOem.AutoSize = false;
            this.progressBarInfoOem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.progressBarInfoOem.BackImage = ((System.Drawing.Image)(resources.GetObject("progressBarInfoOem.BackImage")));
            this.progressBarInfoOem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.progressBarInfoOem.Enabled = false;
            this.progressBarInfoOem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.progressBarInfoOem.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.progressBarInfoOem.MaxValue = 100F;
            this.progressBarInfoOem.MinValue = 0F;
            this.progressBarInfoOem.Name = "progressBarInfoOem";
            this.progressBarInfoOem.ProcessImage = ((System.Drawing.Image)(resources.GetObject("progressBarInfoOem.ProcessImage")));
            this.progressBarInfoOem.Size = new System.Drawing.Size(160, 23);
            this.progressBarInfoOem.Value = 0F;
            // 
            // pnlGpio
            // 
            this.pnlGpio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlGpio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.pnlGpio.Controls.Add(this.label1);
            this.pnlGpio.Controls.Add(this.checkedButton2);
            this.pnlGpio.Controls.Add(this.checkedButton8);
            this.pnlGpio.Controls.Add(this.checkedButton4);
            this.pnlGpio.Controls.Add(this.checkedButton5);
            this.pnlGpio.Controls.Add(this.checkedButton3);
            this.pnlGpio.Controls.Add(this.checkedButton7);
            this.pnlGpio.Controls.Add(this.checkedButton6);
            this.pnlGpio.Controls.Add(this.checkedButton1);
            this.pnlGpio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlGpio.Location = new System.Drawing.Point(666, 0);
            this.pnlGpio.Name = "pnlGpio";
            this.pnlGpio.Size = new System.Drawing.Size(173, 27);
            this.pnlGpio.TabIndex = 41;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179)))));
            this.label1.Location = new System.Drawing.Point(11, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 41;
            this.label1.Text = "GPIO:";
            // 

            // checkedButton2
            // 
            this.checkedButton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton2.Checked = false;
            this.checkedButton2.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton2.CheckedBackPic")));
            this.checkedButton2.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton2.CheckText = null;
            this.checkedButton2.ControlId = ((ushort)(0));
            this.checkedButton2.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton2.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton2.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton2.ForeColor = System.Drawing.Color.White;
            this.checkedButton2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton2.IsAutoSpiltStretchGb = true;
            this.checkedButton2.IsChangeMvColor = false;
            this.checkedButton2.IsExternalPaint = false;
            this.checkedButton2.IsSetp = false;
            this.checkedButton2.LinkControlId = ((ushort)(0));
            this.checkedButton2.Location = new System.Drawing.Point(65, 7);
            this.checkedButton2.MyText = "";
            this.checkedButton2.Name = "checkedButton2";
            this.checkedButton2.ShowCheckedPic = true;
            this.checkedButton2.ShowMytext = true;
            this.checkedButton2.ShowPic = false;
            this.checkedButton2.ShowRound = false;
            this.checkedButton2.ShowText = false;
            this.checkedButton2.Size = new System.Drawing.Size(10, 10);
            this.checkedButton2.TabIndex = 39;
            this.checkedButton2.TabStop = false;
            this.checkedButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton2.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton2.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton2.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton2.UnCheckedBackPic")));
            this.checkedButton2.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179)))));
            this.checkedButton2.UnCheckText = "I";
            this.checkedButton2.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton2.UnEnabledColors = ((System.Collections.Generic.List<System.Drawing.Color>)(null));
            this.checkedButton2.UnEnablePic = null;
            this.checkedButton2.UnEnableText = null;
            // 
            // checkedButton8
            // 
            this.checkedButton8.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton8.Checked = false;
            this.checkedButton8.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton8.CheckedBackPic")));
            this.checkedButton8.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton8.CheckText = null;
            this.checkedButton8.ControlId = ((ushort)(0));
            this.checkedButton8.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton8.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton8.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton8.ForeColor = System.Drawing.Color.White;
            this.checkedButton8.ImageLeftRightSpiltWidth = 5;
            this.checkedButton8.IsAutoSpiltStretchGb = true;
            this.checkedButton8.IsChangeMvColor = false;
            this.checkedButton8.IsExternalPaint = false;
            this.checkedButton8.IsSetp = false;
            this.checkedButton8.LinkControlId = ((ushort)(0));
            this.checkedButton8.Location = new System.Drawing.Point(143, 7);
            this.checkedButton8.MyText = "";
            this.checkedButton8.Name = "checkedButton8";
            this.checkedButton8.ShowCheckedPic = true;
            this.checkedButton8.ShowMytext = true;
            this.checkedButton8.ShowPic = false;
            this.checkedButton8.ShowRound = true;
            this.checkedButton8.ShowText = true;
            this.checkedButton8.Size = new System.Drawing.Size(10, 10);
            this.checkedButton8.TabIndex = 33;
            this.checkedButton8.TabStop = false;
            this.checkedButton8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton8.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton8.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton8.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton8.UnCheckedBackPic")));
            this.checkedButton8.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179)))));
            this.checkedButton8.UnCheckText = null;
            this.checkedButton8.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton8.UnEnabledColors = ((System.Collections.Generic.List<System.Drawing.Color>)(null));
            this.checkedButton8.UnEnablePic = null;
            this.checkedButton8.UnEnableText = null;
            // 
            // checkedButton4
            // 
            this.checkedButton4.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton4.Checked = false;
            this.checkedButton4.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton4.CheckedBackPic")));
            this.checkedButton4.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton4.CheckText = null;
            this.checkedButton4.ControlId = ((ushort)(0));
            this.checkedButton4.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton4.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton4.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton4.ForeColor = System.Drawing.Color.White;
            this.checkedButton4.ImageLeftRightSpiltWidth = 5;
            this.checkedButton4.IsAutoSpiltStretchGb = true;
            this.checkedButton4.IsChangeMvColor = false;
            this.checkedButton4.IsExternalPaint = false;
            this.checkedButton4.IsSetp = false;
            this.checkedButton4.LinkControlId = ((ushort)(0));
            this.checkedButton4.Location = new System.Drawing.Point(91, 7);
            this.checkedButton4.MyText = "";
            this.checkedButton4.Name = "checkedButton4";
            this.checkedButton4.ShowCheckedPic = true;
            this.checkedButton4.ShowMytext = true;
            this.checkedButton4.ShowPic = false;
            this.checkedButton4.ShowRound = false;
            this.checkedButton4.ShowText = false;
            this.checkedButton4.Size = new System.Drawing.Size(10, 10);
            this.checkedButton4.TabIndex = 37;
            this.checkedButton4.TabStop = false;
            this.checkedButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton4.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton4.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton4.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton4.UnCheckedBackPic")));
            this.checkedButton4.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179)))));
            this.checkedButton4.UnCheckText = "O";
            this.checkedButton4.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton4.UnEnabledColors = ((System.Collections.Generic.List<System.Drawing.Color>)(null));
            this.checkedButton4.UnEnablePic = null;
            this.checkedButton4.UnEnableText = null;
            // 
            // checkedButton5
            // 
            this.checkedButton5.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton5.Checked = false;
            this.checkedButton5.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton5.CheckedBackPic")));
            this.checkedButton5.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton5.CheckText = null;
            this.checkedButton5.ControlId = ((ushort)(0));
            this.checkedButton5.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton5.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton5.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton5.ForeColor = System.Drawing.Color.White;
            this.checkedButton5.ImageLeftRightSpiltWidth = 5;
            this.checkedButton5.IsAutoSpiltStretchGb = true;
            this.checkedButton5.IsChangeMvColor = false;
            this.checkedButton5.IsExternalPaint = false;
            this.checkedButton5.IsSetp = false;
            this.checkedButton5.LinkControlId = ((ushort)(0));
            this.checkedButton5.Location = new System.Drawing.Point(104, 7);
            this.checkedButton5.MyText = "";
            this.checkedButton5.Name = "checkedButton5";
            this.checkedButton5.ShowCheckedPic = true;
            this.checkedButton5.ShowMytext = true;
            this.checkedButton5.ShowPic = false;
            this.checkedButton5.ShowRound = true;
            this.checkedButton5.ShowText = true;
            this.checkedButton5.Size = new System.Drawing.Size(10, 10);
            this.checkedButton5.TabIndex = 36;
            this.checkedButton5.TabStop = false;
            this.checkedButton5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton5.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton5.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton5.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton5.UnCheckedBackPic")));
            this.checkedButton5.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179)))));
            this.checkedButton5.UnCheckText = null;
            this.checkedButton5.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton5.UnEnabledColors = ((System.Collections.Generic.List<System.Drawing.Color>)(null));
            this.checkedButton5.UnEnablePic = null;
            this.checkedButton5.UnEnableText = null;
            // 
            // checkedButton3
            // 
            this.checkedButton3.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton3.Checked = false;
            this.checkedButton3.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton3.CheckedBackPic")));
            this.checkedButton3.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179)))));
            this.checkedButton3.CheckText = null;
            this.checkedButton3.ControlId = ((ushort)(0));
            this.checkedButton3.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton3.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton3.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton3.ForeColor = System.Drawing.Color.White;
            this.checkedButton3.ImageLeftRightSpiltWidth = 5;
            this.checkedButton3.IsAutoSpiltStretchGb = true;
            this.checkedButton3.IsChangeMvColor = false;
            this.checkedButton3.IsExternalPaint = false;
            this.checkedButton3.IsSetp = false;
            this.checkedButton3.LinkControlId = ((ushort)(0));
            this.checkedButton3.Location = new System.Drawing.Point(78, 7);
            this.checkedButton3.MyText = "";
            this.checkedButton3.Name = "checkedButton3";
            this.checkedButton3.ShowCheckedPic = true;
            this.checkedButton3.ShowMytext = true;
            this.checkedButton3.ShowPic = false;
            this.checkedButton3.ShowRound = false;
            this.checkedButton3.ShowText = false;
            this.checkedButton3.Size = new System.Drawing.Size(10, 10);
            this.checkedButton3.TabIndex = 38;
            this.checkedButton3.TabStop = false;
            this.checkedButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton3.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton3.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton3.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton3.UnCheckedBackPic")));
            this.checkedButton3.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179)))));
            this.checkedButton3.UnCheckText = "O";
            this.checkedButton3.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton3.UnEnabledColors = ((System.Collections.Generic.List<System.Drawing.Color>)(null));
            this.checkedButton3.UnEnablePic = null;
            this.checkedButton3.UnEnableText = null;
            // 
            // checkedButton7
            // 
            this.checkedButton7.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton7.Checked = false;
            this.checkedButton7.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton7.CheckedBackPic")));
            this.checkedButton7.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton7.CheckText = null;
            this.checkedButton7.ControlId = ((ushort)(0));
            this.checkedButton7.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton7.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton7.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton7.ForeColor = System.Drawing.Color.White;
            this.checkedButton7.ImageLeftRightSpiltWidth = 5;
            this.checkedButton7.IsAutoSpiltStretchGb = true;
            this.checkedButton7.IsChangeMvColor = false;
            this.checkedButton7.IsExternalPaint = false;
            this.checkedButton7.IsSetp = false;
            this.checkedButton7.LinkControlId = ((ushort)(0));
            this.checkedButton7.Location = new System.Drawing.Point(130, 7);
            this.checkedButton7.MyText = "";
            this.checkedButton7.Name = "checkedButton7";
            this.checkedButton7.ShowCheckedPic = true;
            this.checkedButton7.ShowMytext = true;
            this.checkedButton7.ShowPic = false;
            this.checkedButton7.ShowRound = true;
            this.checkedButton7.ShowText = true;
            this.checkedButton7.Size = new System.Drawing.Size(10, 10);
            this.checkedButton7.TabIndex = 34;
            this.checkedButton7.TabStop = false;
            this.checkedButton7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton7.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton7.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton7.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton7.UnCheckedBackPic")));
            this.checkedButton7.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179)))));
            this.checkedButton7.UnCheckText = null;
            this.checkedButton7.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton7.UnEnabledColors = ((System.Collections.Generic.List<System.Drawing.Color>)(null));
            this.checkedButton7.UnEnablePic = null;
            this.checkedButton7.UnEnableText = null;
            // 
            // checkedButton6
            // 
            this.checkedButton6.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton6.Checked = false;
            this.checkedButton6.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton6.CheckedBackPic")));
            this.checkedButton6.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton6.CheckText = null;
            this.checkedButton6.ControlId = ((ushort)(0));
            this.checkedButton6.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton6.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton6.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton6.ForeColor = System.Drawing.Color.White;
            this.checkedButton6.ImageLeftRightSpiltWidth = 5;
            this.checkedButton6.IsAutoSpiltStretchGb = true;
            this.checkedButton6.IsChangeMvColor = false;
            this.checkedButton6.IsExternalPaint = false;
            this.checkedButton6.IsSetp = false;
            this.checkedButton6.LinkControlId = ((ushort)(0));
            this.checkedButton6.Location = new System.Drawing.Point(117, 7);
            this.checkedButton6.MyText = "";
            this.checkedButton6.Name = "checkedButton6";
            this.checkedButton6.ShowCheckedPic = true;
            this.checkedButton6.ShowMytext = true;
            this.checkedButton6.ShowPic = false;
            this.checkedButton6.ShowRound = true;
            this.checkedButton6.ShowText = true;
            this.checkedButton6.Size = new System.Drawing.Size(10, 10);
            this.checkedButton6.TabIndex = 35;
            this.checkedButton6.TabStop = false;
            this.checkedButton6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton6.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton6.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton6.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton6.UnCheckedBackPic")));
            this.checkedButton6.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179)))));
            this.checkedButton6.UnCheckText = null;
            this.checkedButton6.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton6.UnEnabledColors = ((System.Collections.Generic.List<System.Drawing.Color>)(null));
            this.checkedButton6.UnEnablePic = null;
            this.checkedButton6.UnEnableText = null;
            // 
            // checkedButton1
            // 
            this.checkedButton1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton1.Checked = false;
            this.checkedButton1.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton1.CheckedBackPic")));
            this.checkedButton1.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton1.CheckText = null;
            this.checkedButton1.ControlId = ((ushort)(0));
            this.checkedButton1.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton1.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton1.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton1.ForeColor = System.Drawing.Color.White;
            this.checkedButton1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton1.IsAutoSpiltStretchGb = true;
            this.checkedButton1.IsChangeMvColor = false;
            this.checkedButton1.IsExternalPaint = false;
            this.checkedButton1.IsSetp = false;
            this.checkedButton1.LinkControlId = ((ushort)(0));
            this.checkedButton1.Location = new System.Drawing.Point(52, 7);
            this.checkedButton1.MyText = "";
            this.checkedButton1.Name = "checkedButton1";
            this.checkedButton1.ShowCheckedPic = true;
            this.checkedButton1.ShowMytext = true;
            this.checkedButton1.ShowPic = false;
            this.checkedButton1.ShowRound = true;
            this.checkedButton1.ShowText = false;
            this.checkedButton1.Size = new System.Drawing.Size(10, 10);
            this.checkedButton1.TabIndex = 40;
            this.checkedButton1.TabStop = false;
            this.checkedButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton1.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton1.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton1.UnCheckedBackPic")));
            this.checkedButton1.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179)))));
            this.checkedButton1.UnCheckText = "I";
            this.checkedButton1.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton1.UnEnabledColors = ((System.Collections.Generic.List<System.Drawing.Color>)(null));
            this.checkedButton1.UnEnablePic = null;
            this.checkedButton1.UnEnableText = null;
            // 
            // panelMenu
            // 
            this.panelMenu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMenu.Controls.Add(this.mainMenu);
            this.panelMenu.Controls.Add(this.pnlGpio);
            this.panelMenu.Location = new System.Drawing.Point(13, 30);
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Size = new System.Drawing.Size(839, 27);
            this.panelMenu.TabIndex = 43;
            // 
            // mainMenu
            // 
            this.mainMenu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainMenu.AutoSize = false;
            this.mainMenu.BackColor = System.Drawing.Color.White;
            this.mainMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.mainMenu.GripMargin = new System.Windows.Forms.Padding(0);
            this.mainMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.mainMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.mainMenu.ImeMode = System.Windows.Forms.ImeMode.On;
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_File,
            this.toolStrip_Set,
            this.toolStrip_Windows,
            this.ToolStripMenuItem_language,
            this.progressBarInfo,
            this.lockBtn,
            this.Button_SaveSence,
            this.SceneBtn,
            this.ConnectBtn,
            this.SearchBtn,
            this.toolStrip_Help});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(666, 27);
            this.mainMenu.TabIndex = 5;
            this.mainMenu.Text = "toolStrip";
            this.mainMenu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MMenuMouseDown);
            // 
            // ToolStripMenuItem_File
            // 
            this.ToolStripMenuItem_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_New,
            this.ToolStripMenuItem_Open,
            this.ToolStripMenuItem_Save,
            this.toolStripSeparator8,
            this.ToolStripMenuItem_Exit});
            this.ToolStripMenuItem_File.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ToolStripMenuItem_File.Name = "ToolStripMenuItem_File";
            this.ToolStripMenuItem_File.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
            this.ToolStripMenuItem_File.Size = new System.Drawing.Size(59, 27);
            this.ToolStripMenuItem_File.Text = "文件(&F)";
            // 
            // ToolStripMenuItem_New
            // 
            this.ToolStripMenuItem_New.Name = "ToolStripMenuItem_New";
            this.ToolStripMenuItem_New.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.ToolStripMenuItem_New.Size = new System.Drawing.Size(171, 22);
            this.ToolStripMenuItem_New.Text = "新建(&N)";
            this.ToolStripMenuItem_New.Click += new System.EventHandler(this.NewSubMenuItem_Click);
            // 
            // ToolStripMenuItem_Open
            // 
            this.ToolStripMenuItem_Open.Name = "ToolStripMenuItem_Open";
            this.ToolStripMenuItem_Open.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
            this.ToolStripMenuItem_Open.Size = new System.Drawing.Size(171, 22);
            this.ToolStripMenuItem_Open.Text = "打开(&O)...";
            this.ToolStripMenuItem_Open.Click += new System.EventHandler(this.OpenSubMenuItem_Click);
            // 
            // ToolStripMenuItem_Save
            // 
            this.ToolStripMenuItem_Save.Name = "ToolStripMenuItem_Save";
            this.ToolStripMenuItem_Save.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.ToolStripMenuItem_Save.Size = new System.Drawing.Size(171, 22);
            this.ToolStripMenuItem_Save.Text = "保存(&S)...";
            this.ToolStripMenuItem_Save.Click += new System.EventHandler(this.SaveSubMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(168, 6);
            // 
            // ToolStripMenuItem_Exit
            // 
            this.ToolStripMenuItem_Exit.Name = "ToolStripMenuItem_Exit";
            this.ToolStripMenuItem_Exit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));
            this.ToolStripMenuItem_Exit.Size = new System.Drawing.Size(171, 22);
            this.ToolStripMenuItem_Exit.Text = "退出(&X)";
            this.ToolStripMenuItem_Exit.Click += new System.EventHandler(this.ExitSubMenuItem_Click);
            // 
            // toolStrip_Set
            // 
            this.toolStrip_Set.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStrip_CCGen,
            this.toolStrip_Panel,
            this.toolStrip_DevSet,
            this.toolStripSeparator3,
            this.toolStrip_Link,
            this.ToolStripMenuItem_SimpleMode,
            this.toolStrip_USB});
            this.toolStrip_Set.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip_Set.Name = "toolStrip_Set";
            this.toolStrip_Set.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
            this.toolStrip_Set.Size = new System.Drawing.Size(59, 27);
            this.toolStrip_Set.Text = "设置(&S)";
            // 
            // toolStrip_CCGen
            // 
            this.toolStrip_CCGen.Name = "toolStrip_CCGen";
            this.toolStrip_CCGen.Size = new System.Drawing.Size(195, 22);
            this.toolStrip_CCGen.Text = "中控命令(&K)...";
            this.toolStrip_CCGen.Click += new System.EventHandler(this.CCGenMenuItem_Click);
            // 
            // toolStrip_Panel
            // 
            this.toolStrip_Panel.Name = "toolStrip_Panel";
            this.toolStrip_Panel.Size = new System.Drawing.Size(195, 22);
            this.toolStrip_Panel.Text = "面板配置(&P)...";
            this.toolStrip_Panel.Click += new System.EventHandler(this.PanelMenuItem_Click);
            // 
            // toolStrip_DevSet
            // 
            this.toolStrip_DevSet.Name = "toolStrip_DevSet";
            this.toolStrip_DevSet.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control)));
            this.toolStrip_DevSet.Size = new System.Drawing.Size(195, 22);
            this.toolStrip_DevSet.Text = "设备设置(&D)...";
            this.toolStrip_DevSet.Click += new System.EventHandler(this.DevSetMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(192, 6);
            this.toolStripSeparator3.Visible = false;
            // 
            // toolStrip_Link
            // 
            this.toolStrip_Link.Name = "toolStrip_Link";
            this.toolStrip_Link.Size = new System.Drawing.Size(195, 22);
            this.toolStrip_Link.Text = "连接设备(&N)...";
            this.toolStrip_Link.Visible = false;
            this.toolStrip_Link.Click += new System.EventHandler(this.LinkSubMenuItem_Click);
            //
            // ToolStripMenuItem_SimpleMode
            //
            this.ToolStripMenuItem_SimpleMode.CheckOnClick = true;
            this.ToolStripMenuItem_SimpleMode.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolStripMenuItem_SimpleMode.Name = "ToolStripMenuItem_SimpleMode";
            this.ToolStripMenuItem_SimpleMode.Size = new System.Drawing.Size(195, 22);
            this.ToolStripMenuItem_SimpleMode.Text = "简单模式";
            this.ToolStripMenuItem_SimpleMode.Visible = false;
            this.ToolStripMenuItem_SimpleMode.CheckedChanged += new System.EventHandler(this.ToolStripMenuItem_SimpleMode_CheckedChanged);

            this.toolStrip_USB.CheckOnClick = true;
            this.toolStrip_USB.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStrip_USB.Name = "toolStrip_USB";
            this.toolStrip_USB.Size = new System.Drawing.Size(195, 22);
            this.toolStrip_USB.Tag = "zh-CHT";
            this.toolStrip_USB.Text = "USB功能";
            this.toolStrip_USB.Click += new System.EventHandler(this.toolStrip_USB_Click);
            // 
            // toolStrip_Windows
            // 
            this.toolStrip_Windows.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStrip_OpenAll,
            this.toolStrip_OpenInput,
            this.toolStrip_OpenOutput,
            this.toolStrip_OpenSearchList,
            this.toolStrip_full});
            this.toolStrip_Windows.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip_Windows.Name = "toolStrip_Windows";
            this.toolStrip_Windows.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.W | System.Windows.Forms.Keys.Control)));
            this.toolStrip_Windows.Size = new System.Drawing.Size(59, 27);
            this.toolStrip_Windows.Text = "窗口(&W)";
            // 
            // toolStrip_OpenAll
            // 
            this.toolStrip_OpenAll.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStrip_OpenAll.Name = "toolStrip_OpenAll";
            this.toolStrip_OpenAll.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.Alt)));
            this.toolStrip_OpenAll.Size = new System.Drawing.Size(225, 22);
            this.toolStrip_OpenAll.Text = "打开所有(&A)";
            // 
            // toolStrip_OpenInput
            // 
            this.toolStrip_OpenInput.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStrip_OpenInput.Name = "toolStrip_OpenInput";
            this.toolStrip_OpenInput.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.Alt)));
            this.toolStrip_OpenInput.Size = new System.Drawing.Size(225, 22);
            this.toolStrip_OpenInput.Text = "打开输入(&I)";
            // 
            // toolStrip_OpenOutput
            // 
            this.toolStrip_OpenOutput.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStrip_OpenOutput.Name = "toolStrip_OpenOutput";
            this.toolStrip_OpenOutput.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.Alt)));
            this.toolStrip_OpenOutput.Size = new System.Drawing.Size(225, 22);
            this.toolStrip_OpenOutput.Text = "打开输出(&O)";
            // 
            // toolStrip_OpenSearchList
            // 
            this.toolStrip_OpenSearchList.Checked = true;
            this.toolStrip_OpenSearchList.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStrip_OpenSearchList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStrip_OpenSearchList.Name = "toolStrip_OpenSearchList";
            this.toolStrip_OpenSearchList.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.Alt)));
            this.toolStrip_OpenSearchList.Size = new System.Drawing.Size(225, 22);
            this.toolStrip_OpenSearchList.Text = "隐藏设备列表(&L)";
            this.toolStrip_OpenSearchList.Visible = false;
            // 
            // toolStrip_full
            // 
            this.toolStrip_full.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStrip_full.Name = "toolStrip_full";
            this.toolStrip_full.Size = new System.Drawing.Size(225, 22);
            this.toolStrip_full.Text = "全屏(&F)";
            this.toolStrip_full.Visible = false;
            this.toolStrip_full.Click += new System.EventHandler(ToolStrip_full_Click);
            // 
            // ToolStripMenuItem_language
            // 
            this.ToolStripMenuItem_language.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_CN,
            this.ToolStripMenuItem_EN,
            this.ToolStripMenuItem_CHT,
            this.ToolStripMenuItem_FR});
            this.ToolStripMenuItem_language.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ToolStripMenuItem_language.Name = "ToolStripMenuItem_language";
            this.ToolStripMenuItem_language.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Control)));
            this.ToolStripMenuItem_language.Size = new System.Drawing.Size(59, 27);
            this.ToolStripMenuItem_language.Text = "语言(&L)";
            // 
            // ToolStripMenuItem_CN
            // 
            this.ToolStripMenuItem_CN.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolStripMenuItem_CN.Name = "ToolStripMenuItem_CN";
            this.ToolStripMenuItem_CN.Size = new System.Drawing.Size(136, 22);
            this.ToolStripMenuItem_CN.Tag = "zh-CN";
            this.ToolStripMenuItem_CN.Text = "简体中文(&C)";
            this.ToolStripMenuItem_CN.Click += new System.EventHandler(this.ChangeLanguageMenuItem_Click);
            // 
            // ToolStripMenuItem_EN
            // 
            this.ToolStripMenuItem_EN.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolStripMenuItem_EN.Name = "ToolStripMenuItem_EN";
            this.ToolStripMenuItem_EN.Size = new System.Drawing.Size(136, 22);
            this.ToolStripMenuItem_EN.Tag = "en-US";
            this.ToolStripMenuItem_EN.Text = "English(&E)";
            this.ToolStripMenuItem_EN.Click += new System.EventHandler(this.ChangeLanguageMenuItem_Click);
            // 
            // ToolStripMenuItem_CHT
            // 
            this.ToolStripMenuItem_CHT.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolStripMenuItem_CHT.Name = "ToolStripMenuItem_CHT";
            this.ToolStripMenuItem_CHT.Size = new System.Drawing.Size(136, 22);
            this.ToolStripMenuItem_CHT.Tag = "zh-CHT";
            this.ToolStripMenuItem_CHT.Text = "繁体中文(&T)";
            this.ToolStripMenuItem_CHT.Click += new System.EventHandler(this.ChangeLanguageMenuItem_Click);
            // 
            // ToolStripMenuItem_FR
            // 
            this.ToolStripMenuItem_FR.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolStripMenuItem_FR.Name = "ToolStripMenuItem_FR";
            this.ToolStripMenuItem_FR.Size = new System.Drawing.Size(136, 22);
            this.ToolStripMenuItem_FR.Tag = "fr";
            this.ToolStripMenuItem_FR.Text = "Français";
            this.ToolStripMenuItem_FR.Click += new System.EventHandler(this.ChangeLanguageMenuItem_Click);
            // 
            // progressBarInfo
            // 
            this.progressBarInfo.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.progressBarInfo.AutoSize = false;
            this.progressBarInfo.BackImage = ((System.Drawing.Image)(resources.GetObject("progressBarInfo.BackImage")));
            this.progressBarInfo.DisBackColor = System.Drawing.Color.Red;
            this.progressBarInfo.DoubleClickEnabled = true;
            this.progressBarInfo.FdisColor = System.Drawing.Color.Green;
            this.progressBarInfo.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.progressBarInfo.MaxValue = 100F;
            this.progressBarInfo.MinValue = 0F;
            this.progressBarInfo.MyText = "OFFLINE";
            this.progressBarInfo.Name = "progressBarInfo";
            this.progressBarInfo.ProBackColor = System.Drawing.Color.Green;
            this.progressBarInfo.ProBackColor1 = System.Drawing.Color.Green;
            this.progressBarInfo.ProcessImage = ((System.Drawing.Image)(resources.GetObject("progressBarInfo.ProcessImage")));
            this.progressBarInfo.Size = new System.Drawing.Size(133, 20);
            this.progressBarInfo.Text = "OFFLINE";
            this.progressBarInfo.Value = 0F;
            // 
            // lockBtn
            // 
            this.lockBtn.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lockBtn.AutoSize = false;
            this.lockBtn.CheckOnClick = true;
            this.lockBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.lockBtn.Image = global::Ixdenex.app.Properties.Resources.new_lock_on;
            this.lockBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lockBtn.Name = "lockBtn";
            this.lockBtn.Size = new System.Drawing.Size(28, 24);
            this.lockBtn.Text = "toolStripButton2";
            this.lockBtn.Click += new System.EventHandler(this.LockBtn_Click);
            // 
            // Button_SaveSence
            // 
            this.Button_SaveSence.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Button_SaveSence.AutoSize = false;
            this.Button_SaveSence.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Button_SaveSence.Image = global::Ixdenex.app.Properties.Resources.new_connect_save1;
            this.Button_SaveSence.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Button_SaveSence.Name = "Button_SaveSence";
            this.Button_SaveSence.Size = new System.Drawing.Size(28, 24);
            this.Button_SaveSence.Text = "toolStripButton1";
            this.Button_SaveSence.Click += new System.EventHandler(this.Button_SaveSence_Click);
            // 
            // SceneBtn
            // 
            this.SceneBtn.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.SceneBtn.AutoSize = false;
            this.SceneBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SceneBtn.Image = global::Ixdenex.app.Properties.Resources.new_sence;
            this.SceneBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SceneBtn.Name = "SceneBtn";
            this.SceneBtn.Size = new System.Drawing.Size(28, 24);
            this.SceneBtn.Text = "toolStripButton3";
            this.SceneBtn.Click += new System.EventHandler(this.SceneBtn_Click);
            // 
            // ConnectBtn
            // 
            this.ConnectBtn.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ConnectBtn.AutoSize = false;
            this.ConnectBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ConnectBtn.Image = global::Ixdenex.app.Properties.Resources.new_userchg;
            this.ConnectBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ConnectBtn.Name = "ConnectBtn";
            this.ConnectBtn.Size = new System.Drawing.Size(28, 24);
            this.ConnectBtn.Text = "toolStripButton1";
            this.ConnectBtn.Click += new System.EventHandler(this.ConnectBtn_Click);
            // 
            // SearchBtn
            // 
            this.SearchBtn.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.SearchBtn.AutoSize = false;
            this.SearchBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SearchBtn.Image = global::Ixdenex.app.Properties.Resources.new_search;
            this.SearchBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SearchBtn.Name = "SearchBtn";
            this.SearchBtn.Size = new System.Drawing.Size(28, 24);
            this.SearchBtn.Text = "toolStripButton4";
            this.SearchBtn.Click += new System.EventHandler(this.SearchBtn_Click);
            // 
            // toolStrip_Help
            // 
            this.toolStrip_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStrip_HelpFile,
            this.toolStrip_Register,
            this.toolStrip_Upgrade,
            this.toolStripSeparator7,
            this.toolStrip_About});
            this.toolStrip_Help.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip_Help.Name = "toolStrip_Help";
            this.toolStrip_Help.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Control)));
            this.toolStrip_Help.Size = new System.Drawing.Size(59, 27);
            this.toolStrip_Help.Text = "帮助(&H)";
            // 
            // toolStrip_HelpFile
            // 
            this.toolStrip_HelpFile.Name = "toolStrip_HelpFile";
            this.toolStrip_HelpFile.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.toolStrip_HelpFile.Size = new System.Drawing.Size(171, 22);
            this.toolStrip_HelpFile.Text = "帮助文档(&H)...";
            this.toolStrip_HelpFile.Click += new System.EventHandler(this.HelpSubMenuItem_Click);
            // 
            // toolStrip_Register
            // 
            this.toolStrip_Register.Name = "toolStrip_Register";
            this.toolStrip_Register.Size = new System.Drawing.Size(171, 22);
            this.toolStrip_Register.Text = "注册信息(&R)";
            this.toolStrip_Register.Visible = false;
            this.toolStrip_Register.Click += new System.EventHandler(this.RegisterSubMenuItem_Click);
            // 
            // toolStrip_Upgrade
            // 
            this.toolStrip_Upgrade.Name = "toolStrip_Upgrade";
            this.toolStrip_Upgrade.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.U | System.Windows.Forms.Keys.Control)));
            this.toolStrip_Upgrade.Size = new System.Drawing.Size(171, 22);
            this.toolStrip_Upgrade.Text = "升级(&U)...";
            this.toolStrip_Upgrade.Click += new System.EventHandler(this.UpgradeSubMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(168, 6);
            // 
            // toolStrip_About
            // 
            this.toolStrip_About.Name = "toolStrip_About";
            this.toolStrip_About.Size = new System.Drawing.Size(171, 22);
            this.toolStrip_About.Text = "关于(&A)...";
            this.toolStrip_About.Click += new System.EventHandler(this.AboutSubMenuItem_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dsafToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(106, 26);
            // 
            // dsafToolStripMenuItem
            // 
            this.dsafToolStripMenuItem.Name = "dsafToolStripMenuItem";
            this.dsafToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            this.dsafToolStripMenuItem.Text = "dsaf ";
            // 
            // pnlMixer
            // 
            this.pnlMixer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(13)))), ((int)(((byte)(26)))));
            this.pnlMixer.Location = new System.Drawing.Point(27, 60);
            this.pnlMixer.Name = "pnlMixer";
            this.pnlMixer.Size = new System.Drawing.Size(200, 100);
            this.pnlMixer.TabIndex = 44;
            this.pnlMixer.Visible = false;
            // 
            // panel_USB
            // 
            this.panel_USB.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel_USB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(46)))), ((int)(((byte)(59)))));
            this.panel_USB.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel_USB.IsDisplay3DBoder = false;
            this.panel_USB.IsOpenSign = false;
            this.panel_USB.Location = new System.Drawing.Point(868, 371);
            this.panel_USB.Margin = new System.Windows.Forms.Padding(0);
            this.panel_USB.Name = "panel_USB";
            this.panel_USB.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.panel_USB.PenLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.panel_USB.PenRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.panel_USB.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.panel_USB.PenWidth = 2F;
            this.panel_USB.Selected = false;
            this.panel_USB.ShowText = "";
            this.panel_USB.Size = new System.Drawing.Size(64, 235);
            this.panel_USB.TabIndex = 18;
            this.panel_USB.TBackColor = System.Drawing.Color.Transparent;
            this.panel_USB.UnEnabledColor = System.Drawing.Color.DimGray;
            // 
            // quickInputPanel
            // 
            this.quickInputPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.quickInputPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(23)))), ((int)(((byte)(38)))));
            this.quickInputPanel.BorderWidth = 1F;
            this.quickInputPanel.Controls.Add(radioCheckButton_disTip);
            this.quickInputPanel.Controls.Add(radioCheckButton_M);
            this.quickInputPanel.Controls.Add(inDown);
            this.quickInputPanel.Controls.Add(radioCheckButton1);
            this.quickInputPanel.Controls.Add(inUp);
            this.quickInputPanel.Controls.Add(radioCheckButton2);
            this.quickInputPanel.Controls.Add(radioCheckButton3);
            this.quickInputPanel.Controls.Add(radioCheckButton4);
            this.quickInputPanel.Controls.Add(radioCheckButton5);
            this.quickInputPanel.IsGetMemoryPaint = false;
            this.quickInputPanel.Location = new System.Drawing.Point(0, 0);
            this.quickInputPanel.Margin = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.quickInputPanel.Name = "quickInputPanel";
            this.quickInputPanel.ShowBorder = true;
            this.quickInputPanel.Size = new System.Drawing.Size(25, 235);
            this.quickInputPanel.TabIndex = 30;
            // 
            // radioCheckButton_disTip
            // 
            this.radioCheckButton_disTip.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_disTip.Checked = false;
            this.radioCheckButton_disTip.CheckedBackPic = global::Ixdenex.app.Properties.Resources.MuteGreen;
            this.radioCheckButton_disTip.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.radioCheckButton_disTip.CheckText = null;
            this.radioCheckButton_disTip.ControlId = ((ushort)(0));
            this.radioCheckButton_disTip.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_disTip.DefalutColor = System.Drawing.Color.Red;
            this.radioCheckButton_disTip.EnterColor = System.Drawing.Color.Gray;
            this.radioCheckButton_disTip.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_disTip.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_disTip.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_disTip.IsAutoSpiltStretchGb = true;
            this.radioCheckButton_disTip.IsChangeMvColor = false;
            this.radioCheckButton_disTip.IsExternalPaint = false;
            this.radioCheckButton_disTip.IsSetp = false;
            this.radioCheckButton_disTip.LinkControlId = ((ushort)(0));
            this.radioCheckButton_disTip.Location = new System.Drawing.Point(4, 62);
            this.radioCheckButton_disTip.MyText = "M";
            this.radioCheckButton_disTip.Name = "radioCheckButton_disTip";
            this.radioCheckButton_disTip.ShowCheckedPic = true;
            this.radioCheckButton_disTip.ShowMytext = true;
            this.radioCheckButton_disTip.ShowPic = true;
            this.radioCheckButton_disTip.ShowRound = false;
            this.radioCheckButton_disTip.ShowText = false;
            this.radioCheckButton_disTip.Size = new System.Drawing.Size(17, 17);
            this.radioCheckButton_disTip.TabIndex = 21;
            this.radioCheckButton_disTip.TabStop = false;
            this.radioCheckButton_disTip.Tag = "IM";
            this.radioCheckButton_disTip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_disTip.TextHAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton_disTip.TextVAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton_disTip.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.MuteGray;
            this.radioCheckButton_disTip.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(186)))), ((int)(((byte)(253)))));
            this.radioCheckButton_disTip.UnCheckText = null;
            this.radioCheckButton_disTip.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.radioCheckButton_disTip.UnEnabledColors = ((System.Collections.Generic.List<System.Drawing.Color>)(null));
            this.radioCheckButton_disTip.UnEnablePic = null;
            this.radioCheckButton_disTip.UnEnableText = null;
            // 
            // radioCheckButton_M
            // 
            this.radioCheckButton_M.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_M.Checked = false;
            this.radioCheckButton_M.CheckedBackPic = global::Ixdenex.app.Properties.Resources.MOD_Off_;
            this.radioCheckButton_M.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.radioCheckButton_M.CheckText = null;
            this.radioCheckButton_M.ControlId = ((ushort)(0));
            this.radioCheckButton_M.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_M.DefalutColor = System.Drawing.Color.Red;
            this.radioCheckButton_M.EnterColor = System.Drawing.Color.Gray;
            this.radioCheckButton_M.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_M.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_M.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_M.IsAutoSpiltStretchGb = true;
            this.radioCheckButton_M.IsChangeMvColor = false;
            this.radioCheckButton_M.IsExternalPaint = false;
            this.radioCheckButton_M.IsSetp = false;
            this.radioCheckButton_M.LinkControlId = ((ushort)(0));
            this.radioCheckButton_M.Location = new System.Drawing.Point(4, 31);
            this.radioCheckButton_M.MyText = "M";
            this.radioCheckButton_M.Name = "radioCheckButton_M";
            this.radioCheckButton_M.ShowCheckedPic = true;
            this.radioCheckButton_M.ShowMytext = true;
            this.radioCheckButton_M.ShowPic = true;
            this.radioCheckButton_M.ShowRound = false;
            this.radioCheckButton_M.ShowText = false;
            this.radioCheckButton_M.Size = new System.Drawing.Size(17, 17);
            this.radioCheckButton_M.TabIndex = 17;
            this.radioCheckButton_M.TabStop = false;
            this.radioCheckButton_M.Tag = "IM";
            this.radioCheckButton_M.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_M.TextHAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton_M.TextVAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton_M.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.MuteGray;
            this.radioCheckButton_M.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(186)))), ((int)(((byte)(253)))));
            this.radioCheckButton_M.UnCheckText = null;
            this.radioCheckButton_M.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.radioCheckButton_M.UnEnabledColors = ((System.Collections.Generic.List<System.Drawing.Color>)(null));
            this.radioCheckButton_M.UnEnablePic = null;
            this.radioCheckButton_M.UnEnableText = null;
            // 
            // inDown
            // 
            this.inDown.BackColor = System.Drawing.Color.Transparent;
            this.inDown.Checked = false;
            this.inDown.CheckedBackPic = global::Ixdenex.app.Properties.Resources.rightcon;
            this.inDown.CheckedColor = System.Drawing.Color.Transparent;
            this.inDown.CheckText = null;
            this.inDown.ControlId = ((ushort)(0));
            this.inDown.DefalutColor = System.Drawing.Color.Red;
            this.inDown.EnterColor = System.Drawing.Color.Gray;
            this.inDown.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.inDown.ForeColor = System.Drawing.Color.White;
            this.inDown.ImageLeftRightSpiltWidth = 5;
            this.inDown.IsAutoSpiltStretchGb = true;
            this.inDown.IsChangeMvColor = false;
            this.inDown.IsExternalPaint = false;
            this.inDown.IsSetp = false;
            this.inDown.LinkControlId = ((ushort)(0));
            this.inDown.Location = new System.Drawing.Point(4, 214);
            this.inDown.MyText = "";
            this.inDown.Name = "inDown";
            this.inDown.ShowCheckedPic = true;
            this.inDown.ShowMytext = true;
            this.inDown.ShowPic = true;
            this.inDown.ShowRound = false;
            this.inDown.ShowText = true;
            this.inDown.Size = new System.Drawing.Size(17, 17);
            this.inDown.TabIndex = 43;
            this.inDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.inDown.TextHAlign = System.Drawing.StringAlignment.Center;
            this.inDown.TextVAlign = System.Drawing.StringAlignment.Center;
            this.inDown.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.rightcon;
            this.inDown.UnCheckedColor = System.Drawing.Color.Transparent;
            this.inDown.UnCheckText = null;
            this.inDown.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.inDown.UnEnabledColors = ((System.Collections.Generic.List<System.Drawing.Color>)(null));
            this.inDown.UnEnablePic = global::Ixdenex.app.Properties.Resources.rightcon2;
            this.inDown.UnEnableText = null;
            this.inDown.Click += new System.EventHandler(this.InDown_Click);
            // 
            // radioCheckButton1
            // 
            this.radioCheckButton1.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton1.Checked = false;
            this.radioCheckButton1.CheckedBackPic = global::Ixdenex.app.Properties.Resources.MuteGreen;
            this.radioCheckButton1.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.radioCheckButton1.CheckText = null;
            this.radioCheckButton1.ControlId = ((ushort)(0));
            this.radioCheckButton1.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton1.DefalutColor = System.Drawing.Color.Red;
            this.radioCheckButton1.EnterColor = System.Drawing.Color.Gray;
            this.radioCheckButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton1.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton1.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton1.IsAutoSpiltStretchGb = true;
            this.radioCheckButton1.IsChangeMvColor = false;
            this.radioCheckButton1.IsExternalPaint = false;
            this.radioCheckButton1.IsSetp = false;
            this.radioCheckButton1.LinkControlId = ((ushort)(0));
            this.radioCheckButton1.Location = new System.Drawing.Point(4, 93);
            this.radioCheckButton1.MyText = "P";
            this.radioCheckButton1.Name = "radioCheckButton1";
            this.radioCheckButton1.ShowCheckedPic = true;
            this.radioCheckButton1.ShowMytext = true;
            this.radioCheckButton1.ShowPic = true;
            this.radioCheckButton1.ShowRound = false;
            this.radioCheckButton1.ShowText = false;
            this.radioCheckButton1.Size = new System.Drawing.Size(17, 17);
            this.radioCheckButton1.TabIndex = 16;
            this.radioCheckButton1.TabStop = false;
            this.radioCheckButton1.Tag = "IP";
            this.radioCheckButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton1.TextHAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton1.TextVAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton1.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.MuteGray;
            this.radioCheckButton1.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(186)))), ((int)(((byte)(253)))));
            this.radioCheckButton1.UnCheckText = null;
            this.radioCheckButton1.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.radioCheckButton1.UnEnabledColors = ((System.Collections.Generic.List<System.Drawing.Color>)(null));
            this.radioCheckButton1.UnEnablePic = null;
            this.radioCheckButton1.UnEnableText = null;
            // 
            // inUp
            // 
            this.inUp.BackColor = System.Drawing.Color.Transparent;
            this.inUp.Checked = false;
            this.inUp.CheckedBackPic = global::Ixdenex.app.Properties.Resources.leftcon;
            this.inUp.CheckedColor = System.Drawing.Color.Transparent;
            this.inUp.CheckText = null;
            this.inUp.ControlId = ((ushort)(0));
            this.inUp.Cursor = System.Windows.Forms.Cursors.Default;
            this.inUp.DefalutColor = System.Drawing.Color.Red;
            this.inUp.EnterColor = System.Drawing.Color.Yellow;
            this.inUp.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.inUp.ForeColor = System.Drawing.Color.White;
            this.inUp.ImageLeftRightSpiltWidth = 5;
            this.inUp.IsAutoSpiltStretchGb = true;
            this.inUp.IsChangeMvColor = false;
            this.inUp.IsExternalPaint = false;
            this.inUp.IsSetp = false;
            this.inUp.LinkControlId = ((ushort)(0));
            this.inUp.Location = new System.Drawing.Point(4, 194);
            this.inUp.MyText = " ";
            this.inUp.Name = "inUp";
            this.inUp.ShowCheckedPic = true;
            this.inUp.ShowMytext = true;
            this.inUp.ShowPic = true;
            this.inUp.ShowRound = false;
            this.inUp.ShowText = true;
            this.inUp.Size = new System.Drawing.Size(17, 17);
            this.inUp.TabIndex = 43;
            this.inUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.inUp.TextHAlign = System.Drawing.StringAlignment.Center;
            this.inUp.TextVAlign = System.Drawing.StringAlignment.Center;
            this.inUp.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.leftcon;
            this.inUp.UnCheckedColor = System.Drawing.Color.Transparent;
            this.inUp.UnCheckText = null;
            this.inUp.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.inUp.UnEnabledColors = ((System.Collections.Generic.List<System.Drawing.Color>)(null));
            this.inUp.UnEnablePic = global::Ixdenex.app.Properties.Resources.leftcon2;
            this.inUp.UnEnableText = null;
            this.inUp.Click += new System.EventHandler(this.InUp_Click);
            // 
            // radioCheckButton2
            // 
            this.radioCheckButton2.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton2.Checked = false;
            this.radioCheckButton2.CheckedBackPic = global::Ixdenex.app.Properties.Resources.MuteGray;
            this.radioCheckButton2.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.radioCheckButton2.CheckText = null;
            this.radioCheckButton2.ControlId = ((ushort)(0));
            this.radioCheckButton2.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton2.DefalutColor = System.Drawing.Color.Red;
            this.radioCheckButton2.EnterColor = System.Drawing.Color.Gray;
            this.radioCheckButton2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton2.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton2.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton2.IsAutoSpiltStretchGb = true;
            this.radioCheckButton2.IsChangeMvColor = false;
            this.radioCheckButton2.IsExternalPaint = false;
            this.radioCheckButton2.IsSetp = false;
            this.radioCheckButton2.LinkControlId = ((ushort)(0));
            this.radioCheckButton2.Location = new System.Drawing.Point(4, 113);
            this.radioCheckButton2.MyText = "E";
            this.radioCheckButton2.Name = "radioCheckButton2";
            this.radioCheckButton2.ShowCheckedPic = true;
            this.radioCheckButton2.ShowMytext = true;
            this.radioCheckButton2.ShowPic = true;
            this.radioCheckButton2.ShowRound = false;
            this.radioCheckButton2.ShowText = false;
            this.radioCheckButton2.Size = new System.Drawing.Size(17, 17);
            this.radioCheckButton2.TabIndex = 15;
            this.radioCheckButton2.TabStop = false;
            this.radioCheckButton2.Tag = "IE";
            this.radioCheckButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton2.TextHAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton2.TextVAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton2.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.MuteRed;
            this.radioCheckButton2.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(186)))), ((int)(((byte)(253)))));
            this.radioCheckButton2.UnCheckText = null;
            this.radioCheckButton2.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.radioCheckButton2.UnEnabledColors = ((System.Collections.Generic.List<System.Drawing.Color>)(null));
            this.radioCheckButton2.UnEnablePic = null;
            this.radioCheckButton2.UnEnableText = null;
            // 
            // radioCheckButton3
            // 
            this.radioCheckButton3.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton3.Checked = false;
            this.radioCheckButton3.CheckedBackPic = global::Ixdenex.app.Properties.Resources.MuteGray;
            this.radioCheckButton3.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.radioCheckButton3.CheckText = null;
            this.radioCheckButton3.ControlId = ((ushort)(0));
            this.radioCheckButton3.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton3.DefalutColor = System.Drawing.Color.Red;
            this.radioCheckButton3.EnterColor = System.Drawing.Color.Gray;
            this.radioCheckButton3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton3.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton3.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton3.IsAutoSpiltStretchGb = true;
            this.radioCheckButton3.IsChangeMvColor = false;
            this.radioCheckButton3.IsExternalPaint = false;
            this.radioCheckButton3.IsSetp = false;
            this.radioCheckButton3.LinkControlId = ((ushort)(0));
            this.radioCheckButton3.Location = new System.Drawing.Point(4, 133);
            this.radioCheckButton3.MyText = "Q";
            this.radioCheckButton3.Name = "radioCheckButton3";
            this.radioCheckButton3.ShowCheckedPic = true;
            this.radioCheckButton3.ShowMytext = true;
            this.radioCheckButton3.ShowPic = true;
            this.radioCheckButton3.ShowRound = false;
            this.radioCheckButton3.ShowText = false;
            this.radioCheckButton3.Size = new System.Drawing.Size(17, 17);
            this.radioCheckButton3.TabIndex = 20;
            this.radioCheckButton3.TabStop = false;
            this.radioCheckButton3.Tag = "IQ";
            this.radioCheckButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton3.TextHAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton3.TextVAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton3.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.MuteRed;
            this.radioCheckButton3.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(186)))), ((int)(((byte)(253)))));
            this.radioCheckButton3.UnCheckText = null;
            this.radioCheckButton3.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.radioCheckButton3.UnEnabledColors = ((System.Collections.Generic.List<System.Drawing.Color>)(null));
            this.radioCheckButton3.UnEnablePic = null;
            this.radioCheckButton3.UnEnableText = null;
            // 
            // radioCheckButton4
            // 
            this.radioCheckButton4.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton4.Checked = false;
            this.radioCheckButton4.CheckedBackPic = global::Ixdenex.app.Properties.Resources.MuteGray;
            this.radioCheckButton4.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.radioCheckButton4.CheckText = null;
            this.radioCheckButton4.ControlId = ((ushort)(0));
            this.radioCheckButton4.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton4.DefalutColor = System.Drawing.Color.Red;
            this.radioCheckButton4.EnterColor = System.Drawing.Color.Gray;
            this.radioCheckButton4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton4.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton4.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton4.IsAutoSpiltStretchGb = true;
            this.radioCheckButton4.IsChangeMvColor = false;
            this.radioCheckButton4.IsExternalPaint = false;
            this.radioCheckButton4.IsSetp = false;
            this.radioCheckButton4.LinkControlId = ((ushort)(0));
            this.radioCheckButton4.Location = new System.Drawing.Point(4, 153);
            this.radioCheckButton4.MyText = "C";
            this.radioCheckButton4.Name = "radioCheckButton4";
            this.radioCheckButton4.ShowCheckedPic = true;
            this.radioCheckButton4.ShowMytext = true;
            this.radioCheckButton4.ShowPic = true;
            this.radioCheckButton4.ShowRound = false;
            this.radioCheckButton4.ShowText = false;
            this.radioCheckButton4.Size = new System.Drawing.Size(17, 17);
            this.radioCheckButton4.TabIndex = 19;
            this.radioCheckButton4.TabStop = false;
            this.radioCheckButton4.Tag = "IC";
            this.radioCheckButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton4.TextHAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton4.TextVAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton4.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.MuteRed;
            this.radioCheckButton4.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(186)))), ((int)(((byte)(253)))));
            this.radioCheckButton4.UnCheckText = null;
            this.radioCheckButton4.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.radioCheckButton4.UnEnabledColors = ((System.Collections.Generic.List<System.Drawing.Color>)(null));
            this.radioCheckButton4.UnEnablePic = null;
            this.radioCheckButton4.UnEnableText = null;
            // 
            // radioCheckButton5
            // 
            this.radioCheckButton5.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton5.Checked = false;
            this.radioCheckButton5.CheckedBackPic = global::Ixdenex.app.Properties.Resources.MuteGray;
            this.radioCheckButton5.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.radioCheckButton5.CheckText = null;
            this.radioCheckButton5.ControlId = ((ushort)(0));
            this.radioCheckButton5.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton5.DefalutColor = System.Drawing.Color.Red;
            this.radioCheckButton5.EnterColor = System.Drawing.Color.Gray;
            this.radioCheckButton5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton5.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton5.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton5.IsAutoSpiltStretchGb = true;
            this.radioCheckButton5.IsChangeMvColor = false;
            this.radioCheckButton5.IsExternalPaint = false;
            this.radioCheckButton5.IsSetp = false;
            this.radioCheckButton5.LinkControlId = ((ushort)(0));
            this.radioCheckButton5.Location = new System.Drawing.Point(4, 173);
            this.radioCheckButton5.MyText = "G";
            this.radioCheckButton5.Name = "radioCheckButton5";
            this.radioCheckButton5.ShowCheckedPic = true;
            this.radioCheckButton5.ShowMytext = true;
            this.radioCheckButton5.ShowPic = true;
            this.radioCheckButton5.ShowRound = false;
            this.radioCheckButton5.ShowText = false;
            this.radioCheckButton5.Size = new System.Drawing.Size(17, 17);
            this.radioCheckButton5.TabIndex = 18;
            this.radioCheckButton5.TabStop = false;
            this.radioCheckButton5.Tag = "IG";
            this.radioCheckButton5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton5.TextHAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton5.TextVAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton5.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.MuteRed;
            this.radioCheckButton5.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(186)))), ((int)(((byte)(253)))));
            this.radioCheckButton5.UnCheckText = null;
            this.radioCheckButton5.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.radioCheckButton5.UnEnabledColors = ((System.Collections.Generic.List<System.Drawing.Color>)(null));
            this.radioCheckButton5.UnEnablePic = null;
            this.radioCheckButton5.UnEnableText = null;
            // 
            // quickOutputPanel
            // 
            this.quickOutputPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.quickOutputPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(74)))), ((int)(((byte)(104)))));
            this.quickOutputPanel.BorderWidth = 1F;
            this.quickOutputPanel.Controls.Add(this.outDown);
            this.quickOutputPanel.Controls.Add(radioCheckButton_showTipOut);
            this.quickOutputPanel.Controls.Add(this.outUp);
            this.quickOutputPanel.Controls.Add(this.radioCheckButton11);
            this.quickOutputPanel.Controls.Add(this.radioCheckButton8);
            this.quickOutputPanel.Controls.Add(this.radioCheckButton7);
            this.quickOutputPanel.Controls.Add(this.radioCheckButton9);
            this.quickOutputPanel.Controls.Add(this.radioCheckButton6);
            this.quickOutputPanel.Controls.Add(this.radioCheckButton10);
            this.quickOutputPanel.IsGetMemoryPaint = false;
            this.quickOutputPanel.Location = new System.Drawing.Point(0, 0);
            this.quickOutputPanel.Margin = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.quickOutputPanel.Name = "quickOutputPanel";
            this.quickOutputPanel.ShowBorder = true;
            this.quickOutputPanel.Size = new System.Drawing.Size(25, 235);
            this.quickOutputPanel.TabIndex = 31;
            // 
            // outDown
            // 
            this.outDown.BackColor = System.Drawing.Color.Transparent;
            this.outDown.Checked = false;
            this.outDown.CheckedBackPic = global::Ixdenex.app.Properties.Resources.rightcon;
            this.outDown.CheckedColor = System.Drawing.Color.Transparent;
            this.outDown.CheckText = null;
            this.outDown.ControlId = ((ushort)(0));
            this.outDown.DefalutColor = System.Drawing.Color.Red;
            this.outDown.EnterColor = System.Drawing.Color.Gray;
            this.outDown.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.outDown.ForeColor = System.Drawing.Color.White;
            this.outDown.ImageLeftRightSpiltWidth = 5;
            this.outDown.IsAutoSpiltStretchGb = true;
            this.outDown.IsChangeMvColor = false;
            this.outDown.IsExternalPaint = false;
            this.outDown.IsSetp = false;
            this.outDown.LinkControlId = ((ushort)(0));
            this.outDown.Location = new System.Drawing.Point(4, 214);
            this.outDown.MyText = "636";
            this.outDown.Name = "outDown";
            this.outDown.ShowCheckedPic = true;
            this.outDown.ShowMytext = true;
            this.outDown.ShowPic = true;
            this.outDown.ShowRound = false;
            this.outDown.ShowText = false;
            this.outDown.Size = new System.Drawing.Size(17, 17);
            this.outDown.TabIndex = 43;
            this.outDown.TabStop = false;
            this.outDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.outDown.TextHAlign = System.Drawing.StringAlignment.Center;
            this.outDown.TextVAlign = System.Drawing.StringAlignment.Center;
            this.outDown.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.rightcon;
            this.outDown.UnCheckedColor = System.Drawing.Color.Transparent;
            this.outDown.UnCheckText = null;
            this.outDown.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.outDown.UnEnabledColors = ((System.Collections.Generic.List<System.Drawing.Color>)(null));
            this.outDown.UnEnablePic = global::Ixdenex.app.Properties.Resources.rightcon2;
            this.outDown.UnEnableText = null;
            this.outDown.Click += new System.EventHandler(this.OutDown_Click);
            // 
            // radioCheckButton_showTipOut
            // 
            this.radioCheckButton_showTipOut.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_showTipOut.Checked = false;
            this.radioCheckButton_showTipOut.CheckedBackPic = global::Ixdenex.app.Properties.Resources.MuteGreen;
            this.radioCheckButton_showTipOut.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.radioCheckButton_showTipOut.CheckText = null;
            this.radioCheckButton_showTipOut.ControlId = ((ushort)(0));
            this.radioCheckButton_showTipOut.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_showTipOut.DefalutColor = System.Drawing.Color.Red;
            this.radioCheckButton_showTipOut.EnterColor = System.Drawing.Color.Gray;
            this.radioCheckButton_showTipOut.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_showTipOut.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_showTipOut.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_showTipOut.IsAutoSpiltStretchGb = true;
            this.radioCheckButton_showTipOut.IsChangeMvColor = false;
            this.radioCheckButton_showTipOut.IsExternalPaint = false;
            this.radioCheckButton_showTipOut.IsSetp = false;
            this.radioCheckButton_showTipOut.LinkControlId = ((ushort)(0));
            this.radioCheckButton_showTipOut.Location = new System.Drawing.Point(4, 62);
            this.radioCheckButton_showTipOut.MyText = "M";
            this.radioCheckButton_showTipOut.Name = "radioCheckButton_showTipOut";
            this.radioCheckButton_showTipOut.ShowCheckedPic = true;
            this.radioCheckButton_showTipOut.ShowMytext = true;
            this.radioCheckButton_showTipOut.ShowPic = true;
            this.radioCheckButton_showTipOut.ShowRound = false;
            this.radioCheckButton_showTipOut.ShowText = false;
            this.radioCheckButton_showTipOut.Size = new System.Drawing.Size(17, 17);
            this.radioCheckButton_showTipOut.TabIndex = 27;
            this.radioCheckButton_showTipOut.TabStop = false;
            this.radioCheckButton_showTipOut.Tag = "IM";
            this.radioCheckButton_showTipOut.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_showTipOut.TextHAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton_showTipOut.TextVAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton_showTipOut.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.MuteGray;
            this.radioCheckButton_showTipOut.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(186)))), ((int)(((byte)(253)))));
            this.radioCheckButton_showTipOut.UnCheckText = null;
            this.radioCheckButton_showTipOut.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.radioCheckButton_showTipOut.UnEnabledColors = ((System.Collections.Generic.List<System.Drawing.Color>)(null));
            this.radioCheckButton_showTipOut.UnEnablePic = null;
            this.radioCheckButton_showTipOut.UnEnableText = null;
            // 
            // outUp
            // 
            this.outUp.BackColor = System.Drawing.Color.Transparent;
            this.outUp.Checked = false;
            this.outUp.CheckedBackPic = global::Ixdenex.app.Properties.Resources.leftcon;
            this.outUp.CheckedColor = System.Drawing.Color.Transparent;
            this.outUp.CheckText = null;
            this.outUp.ControlId = ((ushort)(0));
            this.outUp.DefalutColor = System.Drawing.Color.Red;
            this.outUp.EnterColor = System.Drawing.Color.Gray;
            this.outUp.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.outUp.ForeColor = System.Drawing.Color.White;
            this.outUp.ImageLeftRightSpiltWidth = 5;
            this.outUp.IsAutoSpiltStretchGb = true;
            this.outUp.IsChangeMvColor = false;
            this.outUp.IsExternalPaint = false;
            this.outUp.IsSetp = false;
            this.outUp.LinkControlId = ((ushort)(0));
            this.outUp.Location = new System.Drawing.Point(4, 194);
            this.outUp.MyText = "";
            this.outUp.Name = "outUp";
            this.outUp.ShowCheckedPic = true;
            this.outUp.ShowMytext = true;
            this.outUp.ShowPic = true;
            this.outUp.ShowRound = false;
            this.outUp.ShowText = true;
            this.outUp.Size = new System.Drawing.Size(17, 17);
            this.outUp.TabIndex = 43;
            this.outUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.outUp.TextHAlign = System.Drawing.StringAlignment.Center;
            this.outUp.TextVAlign = System.Drawing.StringAlignment.Center;
            this.outUp.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.leftcon;
            this.outUp.UnCheckedColor = System.Drawing.Color.Transparent;
            this.outUp.UnCheckText = null;
            this.outUp.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.outUp.UnEnabledColors = ((System.Collections.Generic.List<System.Drawing.Color>)(null));
            this.outUp.UnEnablePic = global::Ixdenex.app.Properties.Resources.leftcon2;
            this.outUp.UnEnableText = null;
            this.outUp.Click += new System.EventHandler(this.OutUp_Click);
            // 
            // radioCheckButton11
            // 
            this.radioCheckButton11.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton11.Checked = false;
            this.radioCheckButton11.CheckedBackPic = global::Ixdenex.app.Properties.Resources.MOD_Off_;
            this.radioCheckButton11.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.radioCheckButton11.CheckText = null;
            this.radioCheckButton11.ControlId = ((ushort)(0));
            this.radioCheckButton11.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton11.DefalutColor = System.Drawing.Color.Red;
            this.radioCheckButton11.EnterColor = System.Drawing.Color.Gray;
            this.radioCheckButton11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton11.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton11.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton11.IsAutoSpiltStretchGb = true;
            this.radioCheckButton11.IsChangeMvColor = false;
            this.radioCheckButton11.IsExternalPaint = false;
            this.radioCheckButton11.IsSetp = false;
            this.radioCheckButton11.LinkControlId = ((ushort)(0));
            this.radioCheckButton11.Location = new System.Drawing.Point(4, 31);
            this.radioCheckButton11.MyText = "M";
            this.radioCheckButton11.Name = "radioCheckButton11";
            this.radioCheckButton11.ShowCheckedPic = true;
            this.radioCheckButton11.ShowMytext = true;
            this.radioCheckButton11.ShowPic = true;
            this.radioCheckButton11.ShowRound = false;
            this.radioCheckButton11.ShowText = false;
            this.radioCheckButton11.Size = new System.Drawing.Size(17, 17);
            this.radioCheckButton11.TabIndex = 23;
            this.radioCheckButton11.TabStop = false;
            this.radioCheckButton11.Tag = "OM";
            this.radioCheckButton11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton11.TextHAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton11.TextVAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton11.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.MuteGray;
            this.radioCheckButton11.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(186)))), ((int)(((byte)(253)))));
            this.radioCheckButton11.UnCheckText = null;
            this.radioCheckButton11.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.radioCheckButton11.UnEnabledColors = ((System.Collections.Generic.List<System.Drawing.Color>)(null));
            this.radioCheckButton11.UnEnablePic = null;
            this.radioCheckButton11.UnEnableText = null;
            // 
            // radioCheckButton8
            // 
            this.radioCheckButton8.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton8.Checked = false;
            this.radioCheckButton8.CheckedBackPic = global::Ixdenex.app.Properties.Resources.MuteGray;
            this.radioCheckButton8.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.radioCheckButton8.CheckText = null;
            this.radioCheckButton8.ControlId = ((ushort)(0));
            this.radioCheckButton8.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton8.DefalutColor = System.Drawing.Color.Red;
            this.radioCheckButton8.EnterColor = System.Drawing.Color.Gray;
            this.radioCheckButton8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton8.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton8.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton8.IsAutoSpiltStretchGb = true;
            this.radioCheckButton8.IsChangeMvColor = false;
            this.radioCheckButton8.IsExternalPaint = false;
            this.radioCheckButton8.IsSetp = false;
            this.radioCheckButton8.LinkControlId = ((ushort)(0));
            this.radioCheckButton8.Location = new System.Drawing.Point(4, 133);
            this.radioCheckButton8.MyText = "Q";
            this.radioCheckButton8.Name = "radioCheckButton8";
            this.radioCheckButton8.ShowCheckedPic = true;
            this.radioCheckButton8.ShowMytext = true;
            this.radioCheckButton8.ShowPic = true;
            this.radioCheckButton8.ShowRound = false;
            this.radioCheckButton8.ShowText = false;
            this.radioCheckButton8.Size = new System.Drawing.Size(17, 17);
            this.radioCheckButton8.TabIndex = 26;
            this.radioCheckButton8.TabStop = false;
            this.radioCheckButton8.Tag = "OQ";
            this.radioCheckButton8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton8.TextHAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton8.TextVAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton8.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.MuteRed;
            this.radioCheckButton8.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(186)))), ((int)(((byte)(253)))));
            this.radioCheckButton8.UnCheckText = null;
            this.radioCheckButton8.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.radioCheckButton8.UnEnabledColors = ((System.Collections.Generic.List<System.Drawing.Color>)(null));
            this.radioCheckButton8.UnEnablePic = null;
            this.radioCheckButton8.UnEnableText = null;
            // 
            // radioCheckButton7
            // 
            this.radioCheckButton7.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton7.Checked = false;
            this.radioCheckButton7.CheckedBackPic = global::Ixdenex.app.Properties.Resources.MuteGray;
            this.radioCheckButton7.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.radioCheckButton7.CheckText = null;
            this.radioCheckButton7.ControlId = ((ushort)(0));
            this.radioCheckButton7.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton7.DefalutColor = System.Drawing.Color.Red;
            this.radioCheckButton7.EnterColor = System.Drawing.Color.Gray;
            this.radioCheckButton7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton7.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton7.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton7.IsAutoSpiltStretchGb = true;
            this.radioCheckButton7.IsChangeMvColor = false;
            this.radioCheckButton7.IsExternalPaint = false;
            this.radioCheckButton7.IsSetp = false;
            this.radioCheckButton7.LinkControlId = ((ushort)(0));
            this.radioCheckButton7.Location = new System.Drawing.Point(4, 153);
            this.radioCheckButton7.MyText = "V";
            this.radioCheckButton7.Name = "radioCheckButton7";
            this.radioCheckButton7.ShowCheckedPic = true;
            this.radioCheckButton7.ShowMytext = true;
            this.radioCheckButton7.ShowPic = true;
            this.radioCheckButton7.ShowRound = false;
            this.radioCheckButton7.ShowText = false;
            this.radioCheckButton7.Size = new System.Drawing.Size(17, 17);
            this.radioCheckButton7.TabIndex = 25;
            this.radioCheckButton7.TabStop = false;
            this.radioCheckButton7.Tag = "OV";
            this.radioCheckButton7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton7.TextHAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton7.TextVAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton7.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.MuteRed;
            this.radioCheckButton7.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(186)))), ((int)(((byte)(253)))));
            this.radioCheckButton7.UnCheckText = null;
            this.radioCheckButton7.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.radioCheckButton7.UnEnabledColors = ((System.Collections.Generic.List<System.Drawing.Color>)(null));
            this.radioCheckButton7.UnEnablePic = null;
            this.radioCheckButton7.UnEnableText = null;
            // 
            // radioCheckButton9
            // 
            this.radioCheckButton9.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton9.Checked = false;
            this.radioCheckButton9.CheckedBackPic = global::Ixdenex.app.Properties.Resources.MuteGray;
            this.radioCheckButton9.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.radioCheckButton9.CheckText = null;
            this.radioCheckButton9.ControlId = ((ushort)(0));
            this.radioCheckButton9.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton9.DefalutColor = System.Drawing.Color.Red;
            this.radioCheckButton9.EnterColor = System.Drawing.Color.Gray;
            this.radioCheckButton9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton9.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton9.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton9.IsAutoSpiltStretchGb = true;
            this.radioCheckButton9.IsChangeMvColor = false;
            this.radioCheckButton9.IsExternalPaint = false;
            this.radioCheckButton9.IsSetp = false;
            this.radioCheckButton9.LinkControlId = ((ushort)(0));
            this.radioCheckButton9.Location = new System.Drawing.Point(4, 113);
            this.radioCheckButton9.MyText = "X";
            this.radioCheckButton9.Name = "radioCheckButton9";
            this.radioCheckButton9.ShowCheckedPic = true;
            this.radioCheckButton9.ShowMytext = true;
            this.radioCheckButton9.ShowPic = true;
            this.radioCheckButton9.ShowRound = false;
            this.radioCheckButton9.ShowText = false;
            this.radioCheckButton9.Size = new System.Drawing.Size(17, 17);
            this.radioCheckButton9.TabIndex = 21;
            this.radioCheckButton9.TabStop = false;
            this.radioCheckButton9.Tag = "OX";
            this.radioCheckButton9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton9.TextHAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton9.TextVAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton9.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.MuteRed;
            this.radioCheckButton9.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(186)))), ((int)(((byte)(253)))));
            this.radioCheckButton9.UnCheckText = null;
            this.radioCheckButton9.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.radioCheckButton9.UnEnabledColors = ((System.Collections.Generic.List<System.Drawing.Color>)(null));
            this.radioCheckButton9.UnEnablePic = null;
            this.radioCheckButton9.UnEnableText = null;
            // 
            // radioCheckButton6
            // 
            this.radioCheckButton6.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton6.Checked = false;
            this.radioCheckButton6.CheckedBackPic = global::Ixdenex.app.Properties.Resources.MuteRed;
            this.radioCheckButton6.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.radioCheckButton6.CheckText = null;
            this.radioCheckButton6.ControlId = ((ushort)(0));
            this.radioCheckButton6.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton6.DefalutColor = System.Drawing.Color.Red;
            this.radioCheckButton6.EnterColor = System.Drawing.Color.Gray;
            this.radioCheckButton6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton6.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton6.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton6.IsAutoSpiltStretchGb = true;
            this.radioCheckButton6.IsChangeMvColor = false;
            this.radioCheckButton6.IsExternalPaint = false;
            this.radioCheckButton6.IsSetp = false;
            this.radioCheckButton6.LinkControlId = ((ushort)(0));
            this.radioCheckButton6.Location = new System.Drawing.Point(4, 173);
            this.radioCheckButton6.MyText = "L";
            this.radioCheckButton6.Name = "radioCheckButton6";
            this.radioCheckButton6.ShowCheckedPic = true;
            this.radioCheckButton6.ShowMytext = true;
            this.radioCheckButton6.ShowPic = true;
            this.radioCheckButton6.ShowRound = false;
            this.radioCheckButton6.ShowText = false;
            this.radioCheckButton6.Size = new System.Drawing.Size(17, 17);
            this.radioCheckButton6.TabIndex = 24;
            this.radioCheckButton6.TabStop = false;
            this.radioCheckButton6.Tag = "OL";
            this.radioCheckButton6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton6.TextHAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton6.TextVAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton6.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.MuteGray;
            this.radioCheckButton6.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(186)))), ((int)(((byte)(253)))));
            this.radioCheckButton6.UnCheckText = null;
            this.radioCheckButton6.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.radioCheckButton6.UnEnabledColors = ((System.Collections.Generic.List<System.Drawing.Color>)(null));
            this.radioCheckButton6.UnEnablePic = null;
            this.radioCheckButton6.UnEnableText = null;
            // 
            // radioCheckButton10
            // 
            this.radioCheckButton10.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton10.Checked = false;
            this.radioCheckButton10.CheckedBackPic = global::Ixdenex.app.Properties.Resources.MuteGray;
            this.radioCheckButton10.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.radioCheckButton10.CheckText = null;
            this.radioCheckButton10.ControlId = ((ushort)(0));
            this.radioCheckButton10.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton10.DefalutColor = System.Drawing.Color.Red;
            this.radioCheckButton10.EnterColor = System.Drawing.Color.Gray;
            this.radioCheckButton10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton10.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton10.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton10.IsAutoSpiltStretchGb = true;
            this.radioCheckButton10.IsChangeMvColor = false;
            this.radioCheckButton10.IsExternalPaint = false;
            this.radioCheckButton10.IsSetp = false;
            this.radioCheckButton10.LinkControlId = ((ushort)(0));
            this.radioCheckButton10.Location = new System.Drawing.Point(4, 93);
            this.radioCheckButton10.MyText = "D";
            this.radioCheckButton10.Name = "radioCheckButton10";
            this.radioCheckButton10.ShowCheckedPic = true;
            this.radioCheckButton10.ShowMytext = true;
            this.radioCheckButton10.ShowPic = true;
            this.radioCheckButton10.ShowRound = false;
            this.radioCheckButton10.ShowText = false;
            this.radioCheckButton10.Size = new System.Drawing.Size(17, 17);
            this.radioCheckButton10.TabIndex = 22;
            this.radioCheckButton10.TabStop = false;
            this.radioCheckButton10.Tag = "OD";
            this.radioCheckButton10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton10.TextHAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton10.TextVAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton10.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.MuteRed;
            this.radioCheckButton10.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(186)))), ((int)(((byte)(253)))));
            this.radioCheckButton10.UnCheckText = null;
            this.radioCheckButton10.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.radioCheckButton10.UnEnabledColors = ((System.Collections.Generic.List<System.Drawing.Color>)(null));
            this.radioCheckButton10.UnEnablePic = null;
            this.radioCheckButton10.UnEnableText = null;
            // 
            // panelOutput
            // 
            this.panelOutput.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelOutput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(46)))), ((int)(((byte)(59)))));
            this.panelOutput.BorderWidth = 3F;
            this.panelOutput.IsGetMemoryPaint = false;
            this.panelOutput.Location = new System.Drawing.Point(488, 371);
            this.panelOutput.Margin = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.panelOutput.Name = "panelOutput";
            this.panelOutput.ShowBorder = false;
            this.panelOutput.Size = new System.Drawing.Size(300, 235);
            this.panelOutput.TabIndex = 9;
            // 
            // panelInput
            // 
            this.panelInput.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelInput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(46)))), ((int)(((byte)(59)))));
            this.panelInput.BorderWidth = 3F;
            this.panelInput.IsGetMemoryPaint = false;
            this.panelInput.Location = new System.Drawing.Point(174, 371);
            this.panelInput.Margin = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.panelInput.Name = "panelInput";
            this.panelInput.ShowBorder = false;
            this.panelInput.Size = new System.Drawing.Size(300, 235);
            this.panelInput.TabIndex = 8;
            // 
            // panelTel
            // 
            this.panelTel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelTel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(46)))), ((int)(((byte)(59)))));
            this.panelTel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelTel.IsDisplay3DBoder = false;
            this.panelTel.IsOpenSign = false;
            this.panelTel.Location = new System.Drawing.Point(54, 371);
            this.panelTel.Margin = new System.Windows.Forms.Padding(0);
            this.panelTel.Name = "panelTel";
            this.panelTel.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.panelTel.PenLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.panelTel.PenRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.panelTel.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.panelTel.PenWidth = 2F;
            this.panelTel.Selected = false;
            this.panelTel.ShowText = "";
            this.panelTel.Size = new System.Drawing.Size(19, 235);
            this.panelTel.TabIndex = 42;
            this.panelTel.TBackColor = System.Drawing.Color.Transparent;
            this.panelTel.UnEnabledColor = System.Drawing.Color.DimGray;
            // 
            // panelPlay
            // 
            this.panelPlay.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelPlay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(46)))), ((int)(((byte)(59)))));
            this.panelPlay.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelPlay.IsDisplay3DBoder = false;
            this.panelPlay.IsOpenSign = false;
            this.panelPlay.Location = new System.Drawing.Point(105, 371);
            this.panelPlay.Margin = new System.Windows.Forms.Padding(0);
            this.panelPlay.Name = "panelPlay";
            this.panelPlay.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.panelPlay.PenLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.panelPlay.PenRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.panelPlay.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.panelPlay.PenWidth = 2F;
            this.panelPlay.Selected = false;
            this.panelPlay.ShowText = "";
            this.panelPlay.Size = new System.Drawing.Size(64, 235);
            this.panelPlay.TabIndex = 42;
            this.panelPlay.TBackColor = System.Drawing.Color.Transparent;
            this.panelPlay.UnEnabledColor = System.Drawing.Color.DimGray;
            // 
            // progressBarInfo2
            // 
            this.progressBarInfo2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.progressBarInfo2.BackImage = ((System.Drawing.Image)(resources.GetObject("progressBarInfo2.BackImage")));
            this.progressBarInfo2.MaxValue = 100F;
            this.progressBarInfo2.MinValue = 0F;
            this.progressBarInfo2.Name = "progressBarInfo2";
            this.progressBarInfo2.ProcessImage = ((System.Drawing.Image)(resources.GetObject("progressBarInfo2.ProcessImage")));
            this.progressBarInfo2.Size = new System.Drawing.Size(4, 27);
            this.progressBarInfo2.Value = 0F;
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(46)))), ((int)(((byte)(59)))));
            this.ClientSize = new System.Drawing.Size(1024, 720);
            this.Controls.Add(this.pnlMixer);
            this.Controls.Add(this.panel_USB);
            this.Controls.Add(this.panelMenu);
            this.Controls.Add(this.quickInputPanel);
            this.Controls.Add(this.quickOutputPanel);
            this.Controls.Add(this.panelOutput);
            this.Controls.Add(this.panelInput);
            this.Controls.Add(this.panelTel);
            this.Controls.Add(this.panelPlay);
            this.Controls.Add(this.statusStrip);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1040, 758);
            this.Name = "MainForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.MainFormLoad);
            this.KeyDown += new KeyEventHandler(this.MainForm_KeyDown);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.pnlGpio.ResumeLayout(false);
            this.pnlGpio.PerformLayout();
            this.panelMenu.ResumeLayout(false);
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.quickInputPanel.ResumeLayout(false);
            this.quickOutputPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
