using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Langs;
using Ixdenex.app.Lib;
using Ixdenex.bas.Manager;

namespace Ixdenex.app.SettingForm
{
    /// <summary>
    /// Shown while the session tries to get the lost device back (DevManager retries on its own); the main window
    /// closes it when that succeeds. Giving up stops the tries and returns DialogResult.Ignore.
    /// </summary>
    public class ReConnectForm : Form
    {
        public ReConnectForm()
        {
            Controls.Add(new Label { Text = Lang.Get("MessageBox_DeviceOff") + "\n...", Location = new Point(12, 15), Size = new Size(300, 40) });
            var giveUp = new Button { Text = Lang.Get("IPLink_Cancel"), DialogResult = DialogResult.Ignore, Location = new Point(230, 60) };
            giveUp.Click += (s, e) => DevManager.LoginOff();
            Controls.Add(giveUp);
            CancelButton = giveUp;
            ClientSize = new Size(320, 95);
            FormCommons.FixedDialog(this, Lang.Get("MessageBox_DeviceOff"), FormStartPosition.CenterParent);
            ControlBox = false;
        }
    }
}
