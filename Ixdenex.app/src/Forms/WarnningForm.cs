/*
 * Shows a fixed dialog with the DSP overload text and a single OK button.
 */
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Langs;
using Ixdenex.app.Lib;

namespace Ixdenex.app.Forms
{
    /// <summary>The warning the main window shows when the device reports that its DSP is overloaded (CpuFullEvent).</summary>
    public class WarnningForm : Form
    {
        public WarnningForm()
        {
            FormCommons.FixedDialog(this, Lang.Get("WarnningForm_Text"), FormStartPosition.CenterScreen);
            ClientSize = new Size(320, 110);
            var label = new Label { Location = new Point(16, 14), Size = new Size(288, 50), Text = Lang.Get("WarnningForm_CpuFull") };
            var ok = new Button { Location = new Point(122, 72), Size = new Size(76, 26), Text = Lang.Get("RegisterForm_OK") };
            // OK only closes the form. AcceptButton lets Enter close it too.
            ok.Click += (s, e) => Close();
            Controls.Add(label);
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
