using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Lib;
using Ixdenex.app.Properties;

namespace Ixdenex.app.ThemeForm
{
    /// <summary>Confirm box of the processing views ("reset the parameters?"): OK confirms, Cancel or closing refuses.</summary>
    public class MsgForm : Form
    {
        public MsgForm(string message, Font font)
        {
            // Set first; the label and buttons set no font of their own, so they take this one.
            Font = font;
            FormCommons.FixedDialog(this, Resources.MessageBox_Tip, FormStartPosition.CenterParent);
            BackColor = Color.FromArgb(0, 13, 26);
            ForeColor = Color.White;
            ClientSize = new Size(300, 110);
            var ok = new Button { Text = Resources.MessageBox_OK, DialogResult = DialogResult.OK, Location = new Point(120, 72), ForeColor = Color.Black, BackColor = SystemColors.Control };
            var cancel = new Button { Text = Resources.MessageBox_Cancel, DialogResult = DialogResult.Cancel, Location = new Point(210, 72), ForeColor = Color.Black, BackColor = SystemColors.Control };
            Controls.Add(new Label { Text = message, Location = new Point(12, 12), Size = new Size(276, 50) });
            Controls.Add(ok);
            Controls.Add(cancel);
            // Enter presses OK and Esc presses Cancel; both buttons carry a DialogResult, so
            // either one ends ShowDialog with that result.
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
