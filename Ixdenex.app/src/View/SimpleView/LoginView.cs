using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Ixdenex.app.Forms;
using Ixdenex.app.Langs;
using Ixdenex.bas.Manager;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The login panel (in the main window's login popup, or below the OEM device list): device address, user and
    /// password; Connect logs in with DevManager.Login, whose result comes as DevManager.DeviceLogining.
    /// </summary>
    public class LoginView : UserControl
    {
        private readonly Label _lblIp, _lblUser, _lblPwd;
        private readonly TextBox _ip, _user, _pwd;
        private readonly Button _connect;

        public LoginView()
        {
            Size = new Size(220, 124);
            BackColor = Color.FromArgb(51, 51, 51);
            ForeColor = Color.White;
            _lblIp = new Label { Location = new Point(6, 11), Size = new Size(76, 18) };
            _lblUser = new Label { Location = new Point(6, 39), Size = new Size(76, 18) };
            _lblPwd = new Label { Location = new Point(6, 67), Size = new Size(76, 18) };
            _ip = new TextBox { Name = "ip", Location = new Point(84, 8), Size = new Size(128, 22) };
            _user = new TextBox { Name = "user", Location = new Point(84, 36), Size = new Size(128, 22) };
            _pwd = new TextBox { Name = "pwd", Location = new Point(84, 64), Size = new Size(128, 22), UseSystemPasswordChar = true };
            _connect = new Button { Name = "connect", Location = new Point(136, 93), Size = new Size(76, 25), ForeColor = Color.Black, BackColor = SystemColors.Control };
            // Not the popup's font: under Mono its Chinese line is taller than these labels and this button, and nothing is drawn (as in DevListView).
            foreach (var c in new Control[] { _lblIp, _lblUser, _lblPwd, _connect }) c.Font = DefaultFont;
            Controls.AddRange(new Control[] { _lblIp, _lblUser, _lblPwd, _ip, _user, _pwd, _connect });
            _connect.Click += Connect_Click;
            _pwd.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) _connect.PerformClick(); };
            ChangeLanguage();
        }

        // Under Mono a menu item's shortcut lookup casts the key's top-level control to Form; in a popup it is the drop-down.
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) => TopLevelControl is Form && base.ProcessCmdKey(ref msg, keyData);

        public void ChangeLanguage()
        {
            _lblIp.Text = Lang.Get("NetCfgForm_IP");
            _lblUser.Text = Lang.Get("UserForm_UserName");
            _lblPwd.Text = Lang.Get("UserForm_Pwd");
            _connect.Text = Lang.Get("DevForm_Connect");
        }

        public void ClearText()
        {
            _user.Text = "";
            _pwd.Text = "";
        }

        /// <summary>Fills in the device's address (none for no device).</summary>
        public void ShowIp(LogicDevice device)
        {
            _ip.Text = device == null ? "" : device.Ip.ToString();
        }

        /// <summary>The device chosen in the device list: its address, and the user name to type next.</summary>
        public void Show(LogicDevice device)
        {
            ShowIp(device);
            _user.Focus();
        }

        private void Connect_Click(object sender, EventArgs e)
        {
            IPAddress ip;
            if (!IPAddress.TryParse(_ip.Text.Trim(), out ip))
            {
                MessageBoxEx2.Show(Lang.Get("NetCfgErrorMsg1"));
                return;
            }
            // In a popup the panel closes; the result is shown by the main window.
            if (Parent is ToolStripDropDown) Parent.Visible = false;
            DevManager.Login(ip, _user.Text.Trim(), _pwd.Text);
        }
    }
}
