using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Ixdenex.app.Langs;
using Ixdenex.app.Lib;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.app.ThemeForm
{
    /// <summary>
    /// Central-control commands: for a chosen action (recall a scene, mute or set the gain of an input or output)
    /// it shows the datagram a central controller sends to the device's UDP port for it, as hex; Send sends that
    /// command to the connected device. A scene is MsgPcTopoLoadReq with the scene in MsgTag, a channel action a
    /// parameter command (MsgSetVertexReq with ParmControl.Cmd_data).
    /// </summary>
    public class CcDForm : Form
    {
        private readonly ComboBox _command;
        private readonly NumericUpDown _number, _value;
        private readonly TextBox _hex;
        private ParmControl.Cmd_data _cmd;

        public CcDForm()
        {
            FormCommons.FixedDialog(this, Lang.Get("CcDForm_Text"), FormStartPosition.WindowsDefaultLocation);
            ClientSize = new Size(420, 236);
            string input = Lang.Get("MainView_Input") + " ", output = Lang.Get("MainView_Output") + " ";
            string mute = Lang.Get("InputSourceView_Mute"), gain = Lang.Get("EQView_Gain") + " (dB)";
            _command = new ComboBox { Location = new Point(110, 14), Size = new Size(200, 22), DropDownStyle = ComboBoxStyle.DropDownList };
            _command.Items.AddRange(new object[] { Lang.Get("CCForm_Scene"), input + mute, output + mute, input + gain, output + gain });
            _number = new NumberBox { Location = new Point(110, 44), Size = new Size(80, 22), Minimum = 1 };
            _value = new NumberBox { Location = new Point(110, 74), Size = new Size(80, 22) };
            _hex = new TextBox { Location = new Point(16, 128), Size = new Size(388, 60), Multiline = true, ReadOnly = true };
            var send = new Button { Location = new Point(242, 198), Size = new Size(76, 26), Text = Lang.Get("CcDForm_Send"), Enabled = DevManager.Ip != null };
            var close = new Button { Location = new Point(328, 198), Size = new Size(76, 26), Text = Lang.Get("DevsetForm_Close"), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[]
            {
                new Label { Location = new Point(16, 17), AutoSize = true, Text = Lang.Get("CcDForm_Command") },
                new Label { Location = new Point(16, 47), AutoSize = true, Text = Lang.Get("CcDForm_Number") },
                new Label { Location = new Point(16, 77), AutoSize = true, Text = Lang.Get("CcDForm_Value") },
                new Label { Location = new Point(16, 106), AutoSize = true, Text = Lang.Get("CcDForm_Hex") },
                _command, _number, _value, _hex, send, close,
            });
            CancelButton = close;
            _command.SelectedIndexChanged += (s, e) => Generate();
            _number.ValueChanged += (s, e) => Generate();
            _value.ValueChanged += (s, e) => Generate();
            send.Click += Send_Click;
            _command.SelectedIndex = 0;
        }

        private void Generate()
        {
            var m = BasicConfig.ModuleInfo;
            int c = _command.SelectedIndex;
            bool isMute = c < 3;
            _number.Maximum = c == 0 ? 8 : c % 2 == 1 ? m.InChnnNum + m.InDigitChnNum : m.OutChnnNum + m.OutDigitChnNum;
            _value.Enabled = c != 0;
            _value.DecimalPlaces = isMute ? 0 : 1;
            _value.Minimum = isMute ? 0 : -72;
            _value.Maximum = isMute ? 1 : 12;
            _cmd = c == 0 ? null : new ParmControl.Cmd_data
            {
                Key = c % 2 == 1 ? "InputSource" : "Output",
                Index = (ushort)(_number.Value - 1),
                Field = isMute ? "Mute" : "ChanGain",
                Value = isMute ? Convert.ToString(_value.Value != 0, CultureInfo.InvariantCulture)
                    : ((int)(_value.Value * 100)).ToString(CultureInfo.InvariantCulture),
            };
            byte[] data = _cmd == null ? new byte[0] : _cmd.ToBytes();
            var msg = new TagNetMsg();
            SetNetMsg(ref msg, (uint)data.Length, 0, (byte)(_cmd == null ? EInfoType.MsgPcTopoLoadReq : EInfoType.MsgSetVertexReq), 0,
                (ushort)(_cmd == null ? _number.Value : 0), 0, 0, 0, ref data);
            _hex.Text = BitConverter.ToString(DataPack.ToBytes(msg), 0, (int)msg.MsgLen).Replace('-', ' ');
        }

        private void Send_Click(object sender, EventArgs e)
        {
            if (DevManager.Ip == null) return;
            if (_cmd == null)
            {
                DevManager.CurrentPresetInfo.LoadTopo((int)_number.Value);
            }
            else
            {
                SendData(DevManager.Ip, _cmd.ToBytes(), EInfoType.MsgSetVertexReq, 0);
                // The device's echo of a command of this program is not applied, so the program's set takes it here.
                DevManager.CurrentVertex.Apply(_cmd);
            }
        }

        /// <summary>
        /// Under Mono a commit whose text is the typed one raises no TextChanged, so ChangingText stays set and the next
        /// typed edit is taken for the box's own (not committed to Value); .NET clears it after each commit.
        /// </summary>
        private class NumberBox : NumericUpDown
        {
            protected override void UpdateEditText() { base.UpdateEditText(); ChangingText = false; }
        }
    }
}
