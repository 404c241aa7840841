/*
 * Collects two choices and turns them into device commands: OK builds a DanteClearConf request for
 * DantePresenters, optionally follows it with a DanteSysReset, and then closes the dialog.
 * Captions are filled in the constructor from the resource table that ChangeReource picks.
 * InitializeComponent starts with keep IP checked and reboot unchecked, so accepting the defaults
 * clears with Action 2 and sends no reset.
 */
namespace Ixdenex.app.SettingForm
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Threading;
    using System.Windows.Forms;
    using Ixdenex.app.Configuration;
    using Ixdenex.app.Langs;
    using Ixdenex.app.Presenters;
    using Ixdenex.app.Properties;
    using static Ixdenex.bas.Core.Protocal;
    using Ixdenex.gui.Controls;

    /// <summary>
    /// Dialog that sends a configuration clear to the network audio module and, if asked, a reset
    /// afterwards.
    /// </summary>
    public class ClearForm : Form
    {
        /// <summary>
        /// Set together with g_cul by ChangeReource and read only by the constructor's GetString
        /// calls.
        /// </summary>
        private ResourceManager g_rs_man;
        public MyCheckBox ckbKeepIp;
        public MyCheckBox ckbReboot;
        private Button btnOk;
        private Button btnCancel;
        private IContainer components = null;
        private CultureInfo g_cul;

        public ClearForm()
        {
            this.InitializeComponent();
            // Must run before the GetString calls below, because g_rs_man stays null until it is
            // set here.
            this.ChangeReource();
            this.ckbKeepIp.Text = this.g_rs_man.GetString("Dante_KeepIp", this.g_cul);
            this.ckbReboot.Text = this.g_rs_man.GetString("Dante_Reboot", this.g_cul);
            this.btnCancel.Text = this.g_rs_man.GetString("IPLink_Cancel", this.g_cul);
            // The OK caption comes from the default Resources table, so it does not follow the
            // language picked in ChangeReource.
            this.btnOk.Text = Resources.IPLink_OK;
        }

        /// <summary>
        /// Any language other than the three listed codes falls through to the fr table. The
        /// culture is always the thread's current culture, whatever the language setting.
        /// </summary>
        private void ChangeReource()
        {
            // The string switch is ordinal and case sensitive, so "en-us" and a null language both
            // take the fr table below.
            switch (DeviceConfig.SysConfig.Language)
            {
                case "en-US":
                    this.g_rs_man = en.ResourceManager;
                    this.g_cul = Thread.CurrentThread.CurrentCulture;
                    return;

                case "zh-CN":
                    this.g_rs_man = chs.ResourceManager;
                    this.g_cul = Thread.CurrentThread.CurrentCulture;
                    return;

                case "zh-CHT":
                    this.g_rs_man = cht.ResourceManager;
                    this.g_cul = Thread.CurrentThread.CurrentCulture;
                    return;
            }
            this.g_rs_man = fr.ResourceManager;
            this.g_cul = Thread.CurrentThread.CurrentCulture;
        }

        /// <summary>
        /// The clear request is always sent first, with Action 2 when "keep IP" is checked and 1
        /// otherwise. The reset is sent after it, and only when reboot is checked.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (this.ckbKeepIp.Checked)
            {
                var danteClearConf = new DanteClearConf()
                {
                    Action = 2U
                };
                DantePresenters.DanteClearConf(danteClearConf);
            }
            else
            {
                var danteClearConf = new DanteClearConf()
                {
                    Action = 1U
                };
                DantePresenters.DanteClearConf(danteClearConf);
            }
            // The reset always uses Mode 0, whichever clear action was sent before it.
            if (this.ckbReboot.Checked)
            {
                var danteSysReset = new DanteSysReset()
                {
                    Mode = 0U
                };
                DantePresenters.DanteReset(danteSysReset);
            }
            // Neither button sets DialogResult, so a caller using ShowDialog gets Cancel whichever
            // button was pressed.
            this.Close();
        }

        /// <summary>
        /// Closes without sending anything to the device.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // components is left null by InitializeComponent, so here only base.Dispose does any
            // work.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Designer layout; the placeholder texts given here are replaced by the constructor before
        /// the form can be shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.ckbKeepIp = new Ixdenex.gui.Controls.MyCheckBox();
            this.ckbReboot = new Ixdenex.gui.Controls.MyCheckBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ckbKeepIp
            // 
            this.ckbKeepIp.AutoSize = true;
            this.ckbKeepIp.BaseColor = System.Drawing.Color.Black;
            this.ckbKeepIp.BorderColor = System.Drawing.Color.Black;
            this.ckbKeepIp.CheckColor = System.Drawing.Color.White;
            this.ckbKeepIp.Checked = true;
            this.ckbKeepIp.CheckRectColor = System.Drawing.Color.Black;
            this.ckbKeepIp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbKeepIp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ckbKeepIp.InnerBorderColor = System.Drawing.Color.Empty;
            this.ckbKeepIp.Location = new System.Drawing.Point(44, 24);
            this.ckbKeepIp.Name = "ckbKeepIp";
            this.ckbKeepIp.Size = new System.Drawing.Size(84, 16);
            this.ckbKeepIp.TabIndex = 29;
            this.ckbKeepIp.Text = "摄像机跟踪";
            this.ckbKeepIp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ckbKeepIp.UseVisualStyleBackColor = true;
            // 
            // ckbReboot
            // 
            this.ckbReboot.AutoSize = true;
            this.ckbReboot.BaseColor = System.Drawing.Color.Black;
            this.ckbReboot.BorderColor = System.Drawing.Color.Black;
            this.ckbReboot.CheckColor = System.Drawing.Color.White;            
            this.ckbReboot.CheckRectColor = System.Drawing.Color.Black;
            this.ckbReboot.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ckbReboot.InnerBorderColor = System.Drawing.Color.Empty;
            this.ckbReboot.Location = new System.Drawing.Point(44, 61);
            this.ckbReboot.Name = "ckbReboot";
            this.ckbReboot.Size = new System.Drawing.Size(84, 16);
            this.ckbReboot.TabIndex = 29;
            this.ckbReboot.Text = "摄像机跟踪";
            this.ckbReboot.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ckbReboot.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(44, 87);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 30;
            this.btnOk.Text = "button1";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(148, 87);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 30;
            this.btnCancel.Text = "button1";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ClearForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(174, 184, 190);
            this.ClientSize = new System.Drawing.Size(269, 122);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.ckbReboot);
            this.Controls.Add(this.ckbKeepIp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ClearForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
