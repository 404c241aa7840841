/*
 * Settings page for renaming the current device and rebooting it. The constructor picks a resource
 * set from the configured language, localizes the captions, subscribes to DevManager.SetAliased
 * and fills the name box from the device alias. Apply sends the typed name through
 * Protocal.ModifyDevName, disables its button and starts a 2000 ms timer. Whichever comes first,
 * the SetAliased event or the timer tick, re-enables the button.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using Ixdenex.app.Configuration;
using Ixdenex.app.Langs;
using System.Resources;
using System.Globalization;

namespace Ixdenex.app.SettingForm
{
    public partial class DevSetting : Form
    {
        /// <summary>
        /// Any language other than the three listed falls back to the fr resources, and the culture
        /// is always the current thread's culture.
        /// </summary>
        private void ChangeReource()
        {
            switch (DeviceConfig.SysConfig.Language)
            {
                case "en-US":
                    g_rs_man = en.ResourceManager;
                    g_cul = System.Threading.Thread.CurrentThread.CurrentCulture; break;
                case "zh-CN":
                    g_rs_man = chs.ResourceManager;
                    g_cul = System.Threading.Thread.CurrentThread.CurrentCulture; break;
                case "zh-CHT":
                    g_rs_man = cht.ResourceManager;
                    g_cul = System.Threading.Thread.CurrentThread.CurrentCulture; break;
                default:
                    g_rs_man = fr.ResourceManager;
                    g_cul = System.Threading.Thread.CurrentThread.CurrentCulture; break;
            }
        }

        /// <summary>
        /// Backspace, Enter and Escape codes, which the key filter always lets through.
        /// </summary>
        private readonly int[] _specialCharKey = new[] { 8, 13, 27 };

        private ResourceManager g_rs_man;
        private CultureInfo g_cul;

        public DevSetting()
        {
            InitializeComponent();
            // Must run before the GetString calls below, since g_rs_man is null until then.
            ChangeReource();
            _reNameBox.Text = g_rs_man.GetString("DevSetting_MDN", g_cul);
            _btnReboot.Text = g_rs_man.GetString("Dante_Reboot", g_cul);
            _resetBox.Text = g_rs_man.GetString("Dante_Reset_Dev", g_cul);
            _btnApply4.Text =g_rs_man.GetString("GPIOForm_btnApply", g_cul);

            DevManager.SetAliased += SetAliased_Handle;
            // Removing the handler on close stops alias replies from reaching this form once it is
            // gone.
            FormClosing += (s, e) => DevManager.SetAliased -= SetAliased_Handle;
            _dNameBox.KeyPress += DNameBox_KeyPress;
            if (DevManager.CurrentDevice != null)
            {
                // In UTF-8 the byte 0x0A never appears inside a multi-byte sequence, so replacing
                // it byte by byte changes only newline characters.
                byte[] dname = Encoding.UTF8.GetBytes(DevManager.CurrentDevice.DevInfo.MainCtrlInfo.MainCtrlAlias);
                for (int i = 0; i < dname.Length; i++)
                {
                    if (dname[i] == (byte)'\n')
                    {
                        dname[i] = (byte)' ';
                    }
                }
                string name = Encoding.UTF8.GetString(dname);
                _dNameBox.Text = name;
                Console.WriteLine(string.Format("dev name ========{0}",name));
            }   
        }

        private void DNameBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            foreach (var key in _specialCharKey)
            {
                if (key == e.KeyChar)
                {
                    e.Handled = false;
                    return;
                }
            }
            // The limit is 15 UTF-8 bytes, not characters. For example, four Chinese characters
            // (12 bytes) plus a fifth (3 bytes) make 15 and are allowed, but a sixth would make 18
            // and is blocked. A keystroke that replaces selected text is still accepted.
            if((StrLength(_dNameBox.Text.Trim('\0') + e.KeyChar.ToString())) >15)
            {
                if(_dNameBox.SelectionLength<1)
                e.Handled = true;
            }
        }

        private int StrLength(string str)
        {
            byte[] bytes=Encoding.UTF8.GetBytes(str);
            return bytes.Length;
        }

        private void SetAliased_Handle(object sender, NetEventArgs e)
        {
            _timer1.Stop();
            _btnApply4.Enabled = true;
        }

        private void btnApply4_Click(object sender, EventArgs e)
        {
            if (DevManager.CurrentDevice != null)
            {
                // Blank or whitespace-only names are not sent. Any other name is sent untrimmed.
                if (_dNameBox.Text.Trim().Equals(string.Empty)) return;
                Protocal.ModifyDevName(DevManager.CurrentDevice.Ip, _dNameBox.Text);
                _btnApply4.Enabled = false;
                // The timer re-enables the button if no SetAliased reply arrives within two
                // seconds.
                _timer1.Start();
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            _timer1.Stop();
            if (!_btnApply4.Enabled) _btnApply4.Enabled = true;
        }

        private void btnReboot_Click(object sender, EventArgs e)
        {
            // Does nothing when no device is selected.
            if (DevManager.CurrentDevice != null)
                Protocal.SendData(DevManager.CurrentDevice.Ip, 0, Protocal.EInfoType.Ixdenex_Send_System_Reboot, 0);
        }

    }
}
