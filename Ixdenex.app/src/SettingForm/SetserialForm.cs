using System;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Langs;
using Ixdenex.bas.Manager;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.app.SettingForm
{
    /// <summary>The device's serial ports: each port's baud rate, data bits, stop bits and parity, read and set.</summary>
    public class SetserialForm : Form
    {
        private readonly ComboBox _port, _baud, _dataBits, _stopBits, _parity;
        private SerialInfo[] _ports = new SerialInfo[0];

        public SetserialForm()
        {
            Text = Lang.Get("DevsetForm_SetserialForm");
            ControlBox = false;
            ClientSize = new Size(300, 180);
            _port = SettingPage.Row(this, 0, "Port", SettingPage.List());
            _baud = SettingPage.Row(this, 1, "Baud rate", SettingPage.List("1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200"));
            _dataBits = SettingPage.Row(this, 2, "Data bits", SettingPage.List("5", "6", "7", "8"));
            _stopBits = SettingPage.Row(this, 3, "Stop bits", SettingPage.List("1", "2"));
            _parity = SettingPage.Row(this, 4, "Parity", SettingPage.List("None", "Odd", "Even"));
            var apply = new Button { Text = Lang.Get("GPIOForm_btnApply"), Location = new Point(205, 150) };
            apply.Click += Apply;
            Controls.Add(apply);
            _port.SelectedIndexChanged += (s, e) => ShowPort();
            DevManager.GetSerialed += GetSerialed;
            DevManager.SetSerialed += SetSerialed;
            FormClosing += (s, e) =>
            {
                DevManager.GetSerialed -= GetSerialed;
                DevManager.SetSerialed -= SetSerialed;
            };
            DevManager.GetSerial();
        }

        private void GetSerialed(object sender, NetEventArgs e)
        {
            if (e.Result != StrCode.Success) return;
            _ports = (SerialInfo[])e.Obj;
            // Keeps the chosen port across a refresh. No selection (-1) becomes 0, and a shrunk
            // list clamps to its last port: index 3 with two ports gives 1.
            var selected = Math.Max(0, _port.SelectedIndex);
            _port.Items.Clear();
            // Device ports count from 0 and are shown from 1: port 0 is "COM1".
            foreach (var p in _ports) _port.Items.Add("COM" + (p.Port + 1));
            // Clear left the index at -1, so this always raises SelectedIndexChanged, which fills
            // the other boxes through ShowPort.
            if (_ports.Length > 0) _port.SelectedIndex = Math.Min(selected, _ports.Length - 1);
        }

        private void ShowPort()
        {
            if (_port.SelectedIndex < 0) return;
            var p = _ports[_port.SelectedIndex];
            _baud.SelectedItem = p.BaudRate.ToString();
            _dataBits.SelectedItem = p.DataBits.ToString();
            _stopBits.SelectedItem = p.StopBits.ToString();
            // Parity 0, 1, 2 match None, Odd, Even. Other values clear the box.
            _parity.SelectedIndex = p.Parity < 3 ? p.Parity : -1;
        }

        private void Apply(object sender, EventArgs e)
        {
            // Nothing is sent before the port list has arrived.
            if (_port.SelectedIndex < 0) return;
            var p = _ports[_port.SelectedIndex];
            p.BaudRate = Convert.ToUInt32(_baud.SelectedItem);
            p.DataBits = Convert.ToByte(_dataBits.SelectedItem);
            p.StopBits = Convert.ToByte(_stopBits.SelectedItem);
            // With no parity chosen, 0 (None) is sent.
            p.Parity = (byte)Math.Max(0, _parity.SelectedIndex);
            DevManager.SetSerial(p);
        }

        /// <summary>The device's answer to a set: the ports are read again, so the page shows what it keeps.</summary>
        private void SetSerialed(object sender, NetEventArgs e)
        {
            DevManager.GetSerial();
        }
    }
}
