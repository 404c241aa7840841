using System;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Langs;
using Ixdenex.bas.Manager;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.app.SettingForm
{
    /// <summary>The audio stream between groups: the group the device streams with, its state and byte count; connect and stop.</summary>
    public class AudioStreamForm : Form
    {
        private readonly NumericUpDown _group = new NumericUpDown { Maximum = 255 };
        private readonly Label _status = new Label { AutoSize = true }, _bytes = new Label { AutoSize = true };

        public AudioStreamForm()
        {
            ControlBox = false;
            ClientSize = new Size(300, 130);
            SettingPage.Row(this, 0, "Group", _group);
            SettingPage.Row(this, 1, Lang.Get("DanteChnView_Status"), _status);
            SettingPage.Row(this, 2, "Bytes", _bytes);
            var connect = new Button { Text = Lang.Get("DevForm_Connect"), Location = new Point(124, 100) };
            // Connect sends Status 1; stop leaves Status at 0.
            connect.Click += (s, e) => DevManager.AudioStream(ESubMsgAs.AsControlRes, new AudioConnectMsg { Group = (uint)_group.Value, Status = 1 });
            var stop = new Button { Text = "Stop", Location = new Point(205, 100) };
            stop.Click += (s, e) => DevManager.AudioStream(ESubMsgAs.AsStopConnectReq, new AudioConnectMsg { Group = (uint)_group.Value });
            Controls.Add(connect);
            Controls.Add(stop);
            // Subscribed for the form's lifetime and removed on closing, so a closed form no
            // longer gets answers.
            DevManager.AudioStreamEvent += Answered;
            FormClosing += (s, e) => DevManager.AudioStreamEvent -= Answered;
            // An empty payload asks for the current group and state; the answer arrives in
            // Answered.
            DevManager.AudioStream(ESubMsgAs.AsGetConnectMsgRes, new byte[0]);
        }

        /// <summary>
        /// Any nonzero status reads as linked.
        /// </summary>
        private void ShowState(uint status)
        {
            _status.Text = Lang.Get(status != 0 ? "MainForm_StatusLink" : "MainForm_StatusUnlink");
        }

        private void Answered(object sender, NetEventArgs e)
        {
            // Failed replies change nothing on screen.
            if (e.Result != StrCode.Success) return;
            switch ((ESubMsgAs)e.MsgSub)
            {
                case ESubMsgAs.AsGetConnectMsgRes:
                    var connection = (AudioConnectMsg)e.Obj;
                    // NumericUpDown throws on values above its Maximum of 255, so larger groups
                    // from the device are shown as 255.
                    _group.Value = Math.Min(connection.Group, 255);
                    ShowState(connection.Status);
                    break;
                case ESubMsgAs.AsStatusChangeNotify:
                    ShowState(((AudioNotify)e.Obj).Status);
                    break;
                case ESubMsgAs.AsTotalByteNotify:
                    _bytes.Text = ((AudioTotalByte)e.Obj).TotalBytes.ToString();
                    break;
                default:
                    // A connect or stop was taken: read the state again.
                    DevManager.AudioStream(ESubMsgAs.AsGetConnectMsgRes, new byte[0]);
                    break;
            }
        }
    }
}
