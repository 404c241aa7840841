using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Configuration;
using Ixdenex.app.Langs;
using Ixdenex.app.Lib;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;

namespace Ixdenex.app.ThemeForm
{
    /// <summary>
    /// About: the software's name and version (each unless the settings hide it, as in the window title) and, while
    /// connected, the device's model, firmware version and serial number.
    /// </summary>
    public class FormAbout : Form
    {
        public FormAbout() : this(true)
        {
        }

        /// <summary>showName false: the OEM form, without the software's name.</summary>
        protected FormAbout(bool showName)
        {
            FormCommons.FixedDialog(this, Lang.Get("FormAbout_Text"), FormStartPosition.CenterParent);
            ClientSize = new Size(360, 140);
            string info = "";
            if (showName && !DeviceConfig.SysConfig.IsHideSoftwareName)
                info += BasicConfig.ModuleInfo.VersionName + "\r\n";
            if (!DeviceConfig.SysConfig.IsHideSoftwareVer)
                info += Lang.Get("FormAbout_Version") + DeviceConfig.SysConfig.DevMainVersion + "\r\n";
            var dev = DevManager.CurrentDevice;
            if (dev != null)
                info += Lang.Get("FormAbout_Device") + SubDevice.Text(dev.DevInfo.Info.DevModel) + "  "
                    + SubDevice.Text(dev.DevInfo.Info.Version) + "  " + dev.DeviceSerialNo;
            var ok = new Button { Location = new Point(142, 102), Size = new Size(76, 26), Text = Lang.Get("RegisterForm_OK"), DialogResult = DialogResult.OK };
            Controls.Add(new Label { Location = new Point(16, 16), Size = new Size(328, 76), Text = info });
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
