/*
 * Shows a borderless dialog with three pairs of open/close radio buttons for telephone settings.
 * It loads their state from the current device and sends them back as one TelConf. The constructor
 * builds the controls, sets localized text, subscribes its handlers and sends a Get request.
 * Device replies arrive through DevManager.TelEvent at TelResPross, which raises one of two static
 * events, and the Get handler copies the reply's fields into the radios. Apply turns the radios
 * back into 1 or 0 values and sends a Set, and Dispose removes every subscription made on static
 * events.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;
using System.Threading;
using Ixdenex.app.Configuration;
using Ixdenex.app.Langs;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using Ixdenex.gui.Controls;

namespace Ixdenex.app.SettingForm
{
    /// <summary>
    /// Telephone settings dialog. It requests the device's current settings when built and sends
    /// the radio states back on Apply.
    /// </summary>
    public class TelCfgForm : Form
    {
        /// <summary>
        /// Both are set by ChangeReource before UiInit looks up any label, so they must be assigned
        /// before any GetString call.
        /// </summary>
        ResourceManager g_rs_man;
        CultureInfo g_cul;
        private MyRadioButton rbLseOpen;
        private MyRadioButton rbLseClose;
        private MyGroupBox gbPresetTrigger;
        private MyGroupBox groupBox1;
        private MyRadioButton rbAutoROpen;
        private MyRadioButton rbAutoRClose;
        private Button btnApply;
        private MyGroupBox groupBox2;
        private MyRadioButton rbMute;
        private MyRadioButton rbMuteClose;
        private IContainer components = null;
        /// <summary>
        /// Signature shared by the Get and Set reply events. The reply payload and result code
        /// travel inside NetEventArgs.
        /// </summary>
        public delegate void TelResHandle(NetEventArgs telResArgs);
        /// <summary>
        /// Replies reach these through TelResPross, which routes them by message sub-code.
        /// </summary>
        public static event TelResHandle TelGetResEvent;
        /// <summary>
        /// Static like TelGetResEvent, so a subscription keeps the form reachable until Dispose
        /// removes it.
        /// </summary>
        public static event TelResHandle TelSetResEvent;

        /// <summary>
        /// Runs once, from the constructor. Running it again would add duplicate handlers, and each
        /// reply would then be handled twice. Dispose removes the first three subscriptions, while
        /// the radio handlers belong to controls the form owns.
        /// </summary>
        private void RegisterEvent()
        {
            DevManager.TelEvent += TelResPross;
            TelGetResEvent += TelGetResHandle;
            TelSetResEvent += TelSetResHandle;
            rbAutoRClose.CheckedChanged += RbAutoRCloseChanged;
            rbAutoROpen.CheckedChanged += RrbAutoROpenChanged;
            rbLseClose.CheckedChanged += RbLseCloseChanged;
            rbLseOpen.CheckedChanged += RbLseOpenCloseChanged;
        }

        void ChangeReource()
        {
            // Any language other than the three listed falls back to the fr resources. The culture
            // is always the current thread culture.
            switch (DeviceConfig.SysConfig.Language)
            {
                case "en-US":
                {
                    g_rs_man = en.ResourceManager;
                    g_cul = Thread.CurrentThread.CurrentCulture;
                    break;
                }
                case "zh-CN":
                {
                    g_rs_man = chs.ResourceManager;
                    g_cul = Thread.CurrentThread.CurrentCulture;
                    break;
                }
                case "zh-CHT":
                {
                    g_rs_man = cht.ResourceManager;
                    g_cul = Thread.CurrentThread.CurrentCulture;
                    break;
                }
                default:
                {
                    g_rs_man = fr.ResourceManager;
                    g_cul = Thread.CurrentThread.CurrentCulture;
                    break;
                }
            }
        }
        private void UiInit()
        {
            ChangeReource();
            // The open and close labels reuse keys from other forms' resources.
            rbAutoRClose.Text = g_rs_man.GetString("SceneForm_Close", g_cul);
            rbLseClose.Text = g_rs_man.GetString("SceneForm_Close", g_cul);
            rbAutoROpen.Text = g_rs_man.GetString("LimiterView_ByPass_UnChecked", g_cul);
            rbLseOpen.Text = g_rs_man.GetString("LimiterView_ByPass_UnChecked", g_cul);
            gbPresetTrigger.Text = g_rs_man.GetString("TEL_AutoHandup", g_cul);
            groupBox1.Text = g_rs_man.GetString("TEL_AutoApt", g_cul);
            btnApply.Text = g_rs_man.GetString("GPIOForm_btnApply", g_cul);
            groupBox2.Text = g_rs_man.GetString("TEL_offhook", g_cul);
            rbMute.Text = g_rs_man.GetString("LimiterView_ByPass_UnChecked", g_cul);
            rbMuteClose.Text = g_rs_man.GetString("SceneForm_Close", g_cul);
        }     
        public TelCfgForm()
        {
            InitializeComponent();
            UiInit();
            // Handlers must be attached before TelConfGet sends its request, or the reply could
            // arrive with nobody listening.
            RegisterEvent();
            TelConfGet();

        }
        /// <summary>
        /// Only the auto-accept close radio touches Apply, and only when it becomes checked.
        /// Unchecking it leaves the button as it is.
        /// </summary>
        private void RbAutoRCloseChanged(object sender, EventArgs e)
        {
            if (rbAutoRClose.Checked)
                btnApply.Enabled = true;
        }
        /// <summary>
        /// Static, so it takes the event's delegate as an argument instead of reading the event
        /// itself. The delegate passed in is the invocation list at call time, so later subscribe
        /// or unsubscribe calls do not change this invocation.
        /// </summary>
        public static void RaiseTelResEvent(TelResHandle hander, NetEventArgs e)
        {
            // An event with no subscribers is null.
            if (hander == null)
                return;
            hander(e);
        }
        /// <summary>
        /// MsgSub is cast to the telephone sub-code enum before routing.
        /// </summary>
        private void TelResPross(object sender, NetEventArgs e)
        {
            // Sub-codes other than GetAck and SetAck are ignored.
            switch ((Protocal.EMsgTel)e.MsgSub)
            {
                case Protocal.EMsgTel.GetAck:
                RaiseTelResEvent(TelGetResEvent, e);
                break;
                case Protocal.EMsgTel.SetAck:
                RaiseTelResEvent(TelSetResEvent, e);
                break;
            }
        }
        private void TelGetResHandle(NetEventArgs e)
        {
            // On any non-200 result the radios keep their previous state.
            if (e.Result == Protocal.StrCode.Sc200Ok)
            {
                // For a successful GetAck the payload in Obj is expected to be a TelConf, and the
                // cast throws if it is another type.
                var telConf = (Protocal.TelConf)e.Obj;
                // Only 1 counts as on, and any other value shows off. Both radios of each pair are
                // set so exactly one is checked.
                rbLseOpen.Checked = telConf.AutoHangup == 1 ? true : false;
                // For example, AutoHangup = 2 gives rbLseOpen unchecked and rbLseClose checked.
                rbLseClose.Checked = !rbLseOpen.Checked;
                rbAutoROpen.Checked = telConf.AutoAccept == 1 ? true : false;
                rbAutoRClose.Checked = !rbAutoROpen.Checked;
                rbMute.Checked = telConf.OffhookMute == 1 ? true : false;
                rbMuteClose.Checked = !rbMute.Checked;
            }
        }
        private void TelSetResHandle(NetEventArgs e)
        {
            if (e.Result == Protocal.StrCode.Sc200Ok)
            {
            }
        }
        private void RrbAutoROpenChanged(object sender, EventArgs e)
        {
        }

        private void RbLseCloseChanged(object sender, EventArgs e)
        {
        }

        private void RbLseOpenCloseChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Wired to btnApply.Click in InitializeComponent.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            // The auto-hangup and off-hook mute groups are hidden. Their values come from the last
            // Get reply, or 0 if none arrived, since neither open radio starts checked.
            var telConf = new Protocal.TelConf
            {
                AutoHangup = rbLseOpen.Checked ? 1: 0,
                AutoAccept = rbAutoROpen.Checked ? 1:0,
                OffhookMute = rbMute.Checked? 1:0

            };
            // All three fields go out in one message, even those whose radios are hidden.
            TelConfSet(telConf);
        }
        private void TelConfSet(Protocal.TelConf telconf)
        {
            // With no current device, nothing is sent.
            if (DevManager.CurrentDevice != null)
                Protocal.SendTelConf(DevManager.CurrentDevice.Ip, telconf, Protocal.EMsgTel.Set);
        }
        private void TelConfGet()
        {
            // The reply comes back through DevManager.TelEvent to TelGetResHandle.
            if (DevManager.CurrentDevice != null)
                Protocal.SendTelData(DevManager.CurrentDevice.Ip, 0, Protocal.EMsgTel.Get);
        }

        /// <summary>
        /// DevManager.TelEvent and both reply events are static. Without these removals a closed
        /// form would stay referenced and keep handling replies.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DevManager.TelEvent -= TelResPross;
                TelGetResEvent -= TelGetResHandle;
                TelSetResEvent -= TelSetResHandle;
            }
            // components is only disposed when it was created, and here it stays null.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The texts set here are replaced by UiInit, which runs right after. Only rbAutoRClose
        /// starts checked, so until a Get reply arrives, Apply sends 0 for every field.
        /// </summary>
        private void InitializeComponent()
        {
            rbLseOpen = new MyRadioButton();
            rbLseClose = new MyRadioButton();
            gbPresetTrigger = new MyGroupBox();
            groupBox1 = new MyGroupBox();
            rbAutoROpen = new MyRadioButton();
            rbAutoRClose = new MyRadioButton();
            btnApply = new Button();
            groupBox2 = new MyGroupBox();
            rbMute = new MyRadioButton();
            rbMuteClose = new MyRadioButton();
            gbPresetTrigger.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // rbLseOpen
            // 
            rbLseOpen.AutoSize = true;
            rbLseOpen.BaseColor = Color.White;
            rbLseOpen.CheckColor = Color.White;
            rbLseOpen.CheckRectColor = Color.Black;
            rbLseOpen.CheckRectColor1 = Color.Black;
            rbLseOpen.InnerBorderColor = Color.Black;
            rbLseOpen.Location = new Point(20, 29);
            rbLseOpen.Name = "rbLseOpen";
            rbLseOpen.Size = new Size(47, 16);
            rbLseOpen.TabIndex = 0;
            rbLseOpen.TabStop = true;
            rbLseOpen.Text = "开启";
            rbLseOpen.UseVisualStyleBackColor = true;
            // 
            // rbLseClose
            // 
            rbLseClose.AutoSize = true;
            rbLseClose.BaseColor = Color.White;
            rbLseClose.CheckColor = Color.White;
            rbLseClose.CheckRectColor = Color.Black;
            rbLseClose.CheckRectColor1 = Color.Black;
            rbLseClose.InnerBorderColor = Color.Black;
            rbLseClose.Location = new Point(122, 29);
            rbLseClose.Name = "rbLseClose";
            rbLseClose.Size = new Size(47, 16);
            rbLseClose.TabIndex = 0;
            rbLseClose.TabStop = true;
            rbLseClose.Text = "关闭";
            rbLseClose.UseVisualStyleBackColor = true;
            // 
            // gbPresetTrigger
            // 
            gbPresetTrigger.BorderColor = Color.FromArgb(109, 117, 125);
            gbPresetTrigger.Controls.Add(rbLseOpen);
            gbPresetTrigger.Controls.Add(rbLseClose);
            gbPresetTrigger.ForeColor = SystemColors.ControlText;
            gbPresetTrigger.InnerborderColor = Color.FromArgb(191, 200, 209);
            gbPresetTrigger.Location = new Point(118, 251);
            gbPresetTrigger.Name = "gbPresetTrigger";
            gbPresetTrigger.Size = new Size(53, 55);
            gbPresetTrigger.TabIndex = 16;
            gbPresetTrigger.TabStop = false;
            gbPresetTrigger.Text = "自动挂断";
            gbPresetTrigger.Visible = false;
            // 
            // groupBox1
            // 
            groupBox1.BorderColor = Color.FromArgb(109, 117, 125);
            groupBox1.Controls.Add(rbAutoROpen);
            groupBox1.Controls.Add(rbAutoRClose);
            groupBox1.ForeColor = SystemColors.ControlText;
            groupBox1.InnerborderColor = Color.FromArgb(191, 200, 209);
            groupBox1.Location = new Point(31, 23);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(221, 104);
            groupBox1.TabIndex = 17;
            groupBox1.TabStop = false;
            groupBox1.Text = "自动接听";
            // 
            // rbAutoROpen
            // 
            rbAutoROpen.AutoSize = true;
            rbAutoROpen.BaseColor = Color.White;
            rbAutoROpen.CheckColor = Color.White;
            rbAutoROpen.CheckRectColor = Color.Black;
            rbAutoROpen.CheckRectColor1 = Color.Black;
            rbAutoROpen.InnerBorderColor = Color.Black;
            rbAutoROpen.Location = new Point(22, 45);
            rbAutoROpen.Name = "rbAutoROpen";
            rbAutoROpen.Size = new Size(47, 16);
            rbAutoROpen.TabIndex = 0;
            rbAutoROpen.Text = "开启";
            rbAutoROpen.UseVisualStyleBackColor = true;
            // 
            // rbAutoRClose
            // 
            rbAutoRClose.AutoSize = true;
            rbAutoRClose.BaseColor = Color.White;
            rbAutoRClose.CheckColor = Color.White;
            rbAutoRClose.Checked = true;
            rbAutoRClose.CheckRectColor = Color.Black;
            rbAutoRClose.CheckRectColor1 = Color.Black;
            rbAutoRClose.InnerBorderColor = Color.Black;
            rbAutoRClose.Location = new Point(130, 45);
            rbAutoRClose.Name = "rbAutoRClose";
            rbAutoRClose.Size = new Size(47, 16);
            rbAutoRClose.TabIndex = 0;
            rbAutoRClose.TabStop = true;
            rbAutoRClose.Text = "关闭";
            rbAutoRClose.UseVisualStyleBackColor = true;
            // 
            // btnApply
            // 
            btnApply.BackColor = Color.White;
            btnApply.ForeColor = SystemColors.ControlText;
            btnApply.Location = new Point(177, 351);
            btnApply.Name = "btnApply";
            btnApply.Size = new Size(75, 23);
            btnApply.TabIndex = 18;
            btnApply.Text = "应用";
            btnApply.UseVisualStyleBackColor = true;
            btnApply.Click += btnApply_Click;
            // 
            // groupBox2
            // 
            groupBox2.BorderColor = Color.FromArgb(109, 117, 125);
            groupBox2.Controls.Add(rbMute);
            groupBox2.Controls.Add(rbMuteClose);
            groupBox2.ForeColor = SystemColors.ControlText;
            groupBox2.InnerborderColor = Color.FromArgb(191, 200, 209);
            groupBox2.Location = new Point(118, 206);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(40, 29);
            groupBox2.TabIndex = 17;
            groupBox2.TabStop = false;
            groupBox2.Text = "摘机哑音";
            groupBox2.Visible = false;
            // 
            // rbMute
            // 
            rbMute.AutoSize = true;
            rbMute.BaseColor = Color.White;
            rbMute.CheckColor = Color.White;
            rbMute.CheckRectColor = Color.Black;
            rbMute.CheckRectColor1 = Color.Black;
            rbMute.InnerBorderColor = Color.Black;
            rbMute.Location = new Point(59, 34);
            rbMute.Name = "rbMute";
            rbMute.Size = new Size(47, 16);
            rbMute.TabIndex = 0;
            rbMute.TabStop = true;
            rbMute.Text = "开启";
            rbMute.UseVisualStyleBackColor = true;
            // 
            // rbMuteClose
            // 
            rbMuteClose.AutoSize = true;
            rbMuteClose.BaseColor = Color.White;
            rbMuteClose.CheckColor = Color.White;
            rbMuteClose.CheckRectColor = Color.Black;
            rbMuteClose.CheckRectColor1 = Color.Black;
            rbMuteClose.InnerBorderColor = Color.Black;
            rbMuteClose.Location = new Point(177, 34);
            rbMuteClose.Name = "rbMuteClose";
            rbMuteClose.Size = new Size(47, 16);
            rbMuteClose.TabIndex = 0;
            rbMuteClose.TabStop = true;
            rbMuteClose.Text = "关闭";
            rbMuteClose.UseVisualStyleBackColor = true;
            // 
            // TelCfgForm
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(174, 184, 190);
            ClientSize = new Size(276, 400);
            Controls.Add(groupBox2);
            Controls.Add(gbPresetTrigger);
            Controls.Add(btnApply);
            Controls.Add(groupBox1);
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TelCfgForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "TelCfgForm";
            gbPresetTrigger.ResumeLayout(false);
            gbPresetTrigger.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ResumeLayout(false);
        }
    }
}
