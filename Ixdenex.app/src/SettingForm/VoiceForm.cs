using System;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Langs;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Manager;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.app.SettingForm
{
    /// <summary>Camera tracking: the camera preset point the device calls up when an input channel speaks, read and set.</summary>
    public class VoiceForm : Form
    {
        private readonly DataGridView _grid = new DataGridView
        {
            Location = new Point(12, 12), Size = new Size(276, 300), AllowUserToAddRows = false, RowHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
        };
        /// <summary>
        /// 512 zero points until the device answers. Rows index into Points, so there must never be
        /// more input channels than entries.
        /// </summary>
        private MeterCustomCmd _table = new MeterCustomCmd { Points = new ushort[512] };

        public VoiceForm()
        {
            Text = Lang.Get("DevsetForm_VoiceForm");
            ControlBox = false;
            ClientSize = new Size(300, 350);
            ForeColor = Color.Black; // as SettingPage.Row gives its pages, not the hub panel's light colour
            _grid.Columns.Add("Chn", Lang.Get("DanteChnView_Chn"));
            _grid.Columns.Add("Point", "Camera preset");
            _grid.Columns[0].ReadOnly = true;
            // One row per input channel, showing "0" until the device's table arrives.
            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                _grid.Rows.Add(Lang.Get("GPIO_Form_szInputChn") + (i + 1), "0");
            Controls.Add(_grid);
            var apply = new Button { Text = Lang.Get("GPIOForm_btnApply"), Location = new Point(213, 320) };
            apply.Click += Apply;
            Controls.Add(apply);
            DevManager.GetTraced += GetTraced;
            DevManager.SetTraced += SetTraced;
            FormClosing += (s, e) =>
            {
                DevManager.GetTraced -= GetTraced;
                DevManager.SetTraced -= SetTraced;
            };
            DevManager.GetTrace();
        }

        private void GetTraced(object sender, NetEventArgs e)
        {
            if (e.Result != StrCode.Success) return;
            // The device's table replaces the local one; it must hold an entry for every input
            // channel shown.
            _table = (MeterCustomCmd)e.Obj;
            foreach (DataGridViewRow row in _grid.Rows)
                row.Cells[1].Value = _table.Points[row.Index].ToString();
        }

        private void Apply(object sender, EventArgs e)
        {
            // Commits the cell still being typed in, or its value would be missed.
            _grid.EndEdit();
            foreach (DataGridViewRow row in _grid.Rows)
            {
                ushort point;
                // Text that is not a number from 0 to 65535 keeps the previous point: "70000" or
                // "abc" changes nothing.
                if (ushort.TryParse(Convert.ToString(row.Cells[1].Value), out point))
                    _table.Points[row.Index] = point;
            }
            // The whole table is sent, including entries past the shown rows as last read.
            DevManager.SetTrace(_table);
        }

        /// <summary>The device's answer to a set: the table is read again, so the page shows what it keeps.</summary>
        private void SetTraced(object sender, NetEventArgs e)
        {
            DevManager.GetTrace();
        }
    }
}
