/*
 * Lets the user view and enter a device licence key in a small dialog whose text comes from a
 * language resource set. On load it asks DevManager for the current licence; the reply arrives
 * later through the GetLicenced event and fills the status and expiry fields. Pressing OK checks
 * the key locally, sends it with SetLicenceInfo and then asks for the licence again. SetLicenced
 * reports the outcome in a message box, and DeviceLogoff locks the input. The three event handlers
 * are attached in the constructor and detached when the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using Ixdenex.app.Configuration;
using Ixdenex.app.Lib;
using Ixdenex.app.Forms;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.Manager;
using Ixdenex.gui.UserControls;
using System.Text.RegularExpressions;

namespace Ixdenex.app.ThemeForm
{
    public class RegisterForm : Form
    {
        private readonly string _stateActive;
        private readonly string _statelock;
        private LicenceInfo _licenceInfo;
        private string _limitTime;
        private string _stateError;
        private ResourceManager g_rs_man;
        private CultureInfo g_cul;
        private TextBox txtState;
        private MyThemeLabel lblKey;
        private TextBox txtKey;
        private Button btnOK;
        private MyThemeLabel label_Time;
        private MyThemeLabel label_deadline;
        private MyThemeLabel label_Status;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent has to run first because it creates the controls given text here,
        /// and ChangeReource has to run before any GetString call because it assigns g_rs_man.
        /// </summary>
        public RegisterForm()
        {
            InitializeComponent();
            ChangeReource();
            Text = g_rs_man.GetString("RegisterForm_Text", g_cul);
            lblKey.Text = g_rs_man.GetString("RegisterForm_Key", g_cul); ;
            _stateActive = g_rs_man.GetString("RegisterForm_KeyActive", g_cul);
            _statelock = g_rs_man.GetString("RegisterForm_KeyLock", g_cul);
            _stateError = g_rs_man.GetString("RegisterForm_KeyError", g_cul);
            btnOK.Text = g_rs_man.GetString("RegisterForm_OK", g_cul);
            label_deadline.Text = g_rs_man.GetString("RegisterForm_InvalidTime", g_cul);
            label_Status.Text = g_rs_man.GetString("RegisterForm_State", g_cul);
            DevManager.GetLicenced += DevManager_GetLicenced;
            DevManager.SetLicenced += DevManager_SetLicenced;
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
        }

        /// <summary>
        /// Holds the received licence in _licenceInfo, which ShowLicenceInfo and the "getLimitTime"
        /// branch of btnOK_Click read later.
        /// </summary>
        private void DevManager_GetLicenced(object sender, NetEventArgs e)
        {
            _licenceInfo = (LicenceInfo) e.Obj;
            ShowLicenceInfo();
            // An 8-character Data value is split 4/2/2 into a slash-separated string, so
            // "12345678" becomes "1234/56/78". Any other length, or Status 2, clears the expiry
            // shown.
            if (_licenceInfo.Data.ToString().Length == 8 && _licenceInfo.Status != 2)
            {
                _limitTime = _licenceInfo.Data.ToString().Substring(0, 4) + "/" + _licenceInfo.Data.ToString().Substring(4, 2) + "/" + _licenceInfo.Data.ToString().Substring(6, 2);
                label_Time.Text = _limitTime;
            }
            else
            {
                _limitTime = "";
                label_Time.Text = "";
            }
            // Status 0 shows the active text and every other status shows the locked text, the
            // same rule as ShowLicenceInfo.
            if (_licenceInfo.Status == 0) 
                txtState.Text = g_rs_man.GetString("RegisterForm_KeyActive", g_cul); 
            else
                txtState.Text = g_rs_man.GetString("RegisterForm_KeyLock", g_cul);
        }

        /// <summary>
        /// Picks the resource set from the configured language, and any unmatched value falls to
        /// the default case. The culture is always the current thread culture, so only the resource
        /// set changes between cases.
        /// </summary>
        private void ChangeReource()
        {
            switch (DeviceConfig.SysConfig.Language)
            {
                case "en-US":
                    g_rs_man = Langs.en.ResourceManager;
                    g_cul = Thread.CurrentThread.CurrentCulture;
                    break;
                case "zh-CN":
                    g_rs_man = Langs.chs.ResourceManager;
                    g_cul = Thread.CurrentThread.CurrentCulture;
                    break;
                case "zh-CHT":
                    g_rs_man = Langs.cht.ResourceManager;
                    g_cul = Thread.CurrentThread.CurrentCulture;
                    break;
                default:
                    g_rs_man = Langs.fr.ResourceManager;
                    g_cul = Thread.CurrentThread.CurrentCulture;
                    break;
            }
        }

        /// <summary>
        /// A null or zero result counts as success. The code 6 gets its own failure message, and
        /// any other nonzero code gets the general error message.
        /// </summary>
        private void DevManager_SetLicenced(object sender, NetEventArgs e)
        {
            ChangeReource();
            if (e.Obj != null && Convert.ToInt32(e.Obj) != 0)
            {
                if (Convert.ToInt32(e.Obj) == 6)
                    MessageBoxEx2.Show(g_rs_man.GetString("Register_SetFailure", g_cul));
                else
                    MessageBoxEx2.Show(g_rs_man.GetString("Register_SetError", g_cul));

            }
            else
            {
                MessageBoxEx2.Show(g_rs_man.GetString("Register_SetSuccess", g_cul));
                txtState.Text = _stateActive;
            }
        }

        private void RegisterForm_Load(object sender, EventArgs e)
        {
            // Sends only a request; the form is filled in later by DevManager_GetLicenced.
            DevManager.GetLicenceInfo();
            txtKey.Text = "";
            txtKey.Focus();
        }

        /// <summary>
        /// Character codes that txtKey_KeyPress lets through to the key box; all other keystrokes
        /// are suppressed.
        /// </summary>
        private readonly int[] _specialCharKey = new int[]
            {
                8, 13, 27, 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 65, 66, 67, 68, 69, 70
            };

        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            btnOK.Enabled = false;
            txtKey.Enabled = false;
        }

        public void ShowLicenceInfo()
        {
            if (_licenceInfo.Status == 0)
                txtState.Text = _stateActive;
            else
                txtState.Text = _statelock;
        }

        /// <summary>
        /// A trimmed length of 16 that also passes IsCharOrNum is sent as a key. The exact text
        /// "getLimitTime" shows the stored expiry string instead. Any other input shows an error
        /// and selects the text so it can be retyped.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            ChangeReource();
            if (txtKey.Text.Trim().Length == 16 && IsCharOrNum(txtKey.Text))
            {
                DevManager.SetLicenceInfo(txtKey.Text.Trim());
                // Asking again right after the set refreshes the displayed status once the device
                // replies.
                DevManager.GetLicenceInfo();
            }
            else if (txtKey.Text == "getLimitTime")
            {
                MessageBoxEx2.Show(g_rs_man.GetString("RegisterForm_InvalidTime", g_cul) + _limitTime);
            }
            else
            {
                MessageBoxEx2.Show(g_rs_man.GetString("RegisterForm_txtError", g_cul));
                txtKey.Focus();
                txtKey.SelectAll();
            }
        }
        /// <summary>
        /// Writes each byte as two upper-case hex digits, so {0x0A, 0xFF} gives "0AFF". A null
        /// array gives an empty string.
        /// </summary>
        public static string ByteToHexStr(byte[] bytes)
        {
            var returnStr = "";
            if (bytes != null)
            {
                for (int i = 0; i < bytes.Length; i++)
                {
                    returnStr += bytes[i].ToString("X2");
                }
            }
            return returnStr;
        }
        /// <summary>
        /// Needs at least one character and accepts only ASCII letters and digits. An empty string
        /// or any space fails.
        /// </summary>
        public bool IsCharOrNum(string str)
        {
            var regex = new Regex("^[A-Za-z0-9]+$");
            return regex.IsMatch(str);
        }

        private void RegisterForm_Activated(object sender, EventArgs e)
        {
            txtKey.Focus();
        }

        /// <summary>
        /// Detaching here stops DevManager from calling into this form and its controls after it
        /// closes.
        /// </summary>
        private void RegisterForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            DevManager.GetLicenced -= DevManager_GetLicenced;
            DevManager.SetLicenced -= DevManager_SetLicenced;
            DevManager.DeviceLogoff -= DevManager_DeviceLogoff;
        }

        /// <summary>
        /// Setting Handled to false lets a listed character reach the box, while true drops it.
        /// </summary>
        private void txtKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            foreach (int i in _specialCharKey)
                if (i == e.KeyChar)
                {
                    e.Handled = false;
                    return;
                }
            e.Handled = true;
            return;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and wires the Click, KeyPress, Load, Activated and
        /// FormClosing handlers. The Chinese captions set here are replaced by resource strings in
        /// the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(RegisterForm));
            txtState = new TextBox();
            lblKey = new MyThemeLabel();
            txtKey = new TextBox();
            btnOK = new Button();
            label_Time = new MyThemeLabel();
            label_deadline = new MyThemeLabel();
            label_Status = new MyThemeLabel();
            SuspendLayout();

            txtState.BorderStyle = BorderStyle.None;
            txtState.ImeMode = ImeMode.NoControl;
            txtState.Location = new Point(93, 37);
            txtState.Name = "txtState";
            txtState.ReadOnly = true;
            txtState.Size = new Size(131, 14);
            txtState.TabIndex = 7;

            lblKey.BackColor = Color.Transparent;
            lblKey.ForeColor = Color.Black;
            lblKey.Location = new Point(24, 101);
            lblKey.Name = "lblKey";
            lblKey.Size = new Size(68, 15);
            lblKey.TabIndex = 8;
            lblKey.Text = "注册码：";
            lblKey.TextAlign = ContentAlignment.MiddleLeft;

            txtKey.ImeMode = ImeMode.NoControl;
            txtKey.Location = new Point(95, 98);
            txtKey.MaxLength = 40;
            txtKey.Name = "txtKey";
            txtKey.Size = new Size(131, 21);
            txtKey.TabIndex = 9;
            txtKey.KeyPress += txtKey_KeyPress;

            btnOK.Location = new Point(149, 147);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(75, 23);
            btnOK.TabIndex = 10;
            btnOK.Text = "确定";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += btnOK_Click;

            label_Time.AutoSize = true;
            label_Time.BackColor = Color.Transparent;
            label_Time.ForeColor = Color.Black;
            label_Time.Location = new Point(95, 77);
            label_Time.Name = "label_Time";
            label_Time.Size = new Size(0, 12);
            label_Time.TabIndex = 11;

            label_deadline.BackColor = Color.Transparent;
            label_deadline.ForeColor = Color.Black;
            label_deadline.Location = new Point(22, 76);
            label_deadline.Name = "label_deadline";
            label_deadline.Size = new Size(68, 15);
            label_deadline.TabIndex = 12;
            label_deadline.Text = "过期时间：";
            label_deadline.TextAlign = ContentAlignment.MiddleLeft;

            label_Status.BackColor = Color.Transparent;
            label_Status.ForeColor = Color.Black;
            label_Status.Location = new Point(22, 37);
            label_Status.Name = "label_Status";
            label_Status.Size = new Size(68, 15);
            label_Status.TabIndex = 13;
            label_Status.Text = "状态：";
            label_Status.TextAlign = ContentAlignment.MiddleLeft;

            AcceptButton = btnOK;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(174, 184, 190);
            ClientSize = new Size(265, 182);
            Controls.Add(label_Status);
            Controls.Add(label_deadline);
            Controls.Add(label_Time);
            Controls.Add(btnOK);
            Controls.Add(txtKey);
            Controls.Add(lblKey);
            Controls.Add(txtState);
            Icon = (Icon) resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "RegisterForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "RegisterForm";
            Activated += RegisterForm_Activated;
            FormClosing += RegisterForm_FormClosing;
            Load += RegisterForm_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
