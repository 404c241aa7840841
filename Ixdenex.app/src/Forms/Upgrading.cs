using System;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Langs;
using Ixdenex.app.Lib;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;

namespace Ixdenex.app.Forms
{
    /// <summary>
    /// The firmware upgrade's progress (DevManager.UpgradeDev was called just before): the image packets sent
    /// (UpdateImageing), then the wait for the device's result. Closes on that result (UpdateDev) or when the
    /// session ends.
    /// </summary>
    public class Upgrading : Form
    {
        private readonly Label _label;
        private readonly ProgressBar _bar;

        public Upgrading()
        {
            FormCommons.FixedDialog(this, Lang.Get("Upgrading_Text"), FormStartPosition.CenterParent);
            ClientSize = new Size(360, 80);
            _label = new Label { Location = new Point(16, 14), Size = new Size(328, 20), Text = Lang.Get("MainForm_DspUpgrade") + "0%" };
            _bar = new ProgressBar { Location = new Point(16, 42), Size = new Size(328, 18) };
            Controls.Add(_label);
            Controls.Add(_bar);
            DevManager.UpdateImageing += DevManager_UpdateImageing;
            DevManager.UpdateDev += DevManager_Finished;
            DevManager.DeviceLogoff += DevManager_Finished;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Without a device UpgradeDev has already failed (its UpdateDev came before this form).
            if (DevManager.Ip == null) DialogResult = DialogResult.Abort;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            DevManager.UpdateImageing -= DevManager_UpdateImageing;
            DevManager.UpdateDev -= DevManager_Finished;
            DevManager.DeviceLogoff -= DevManager_Finished;
            base.OnFormClosed(e);
        }

        private void DevManager_UpdateImageing(object sender, NetEventArgs e)
        {
            var msg = (TagNetMsg)e.Obj;
            // The packet the device acknowledged, of MsgTotalnum.
            int percent = (msg.MsgNum + 1) * 100 / msg.MsgTotalnum;
            _bar.Value = percent;
            _label.Text = Lang.Get("MainForm_DspUpgrade") + percent + "%";
        }

        private void DevManager_Finished(object sender, NetEventArgs e)
        {
            DialogResult = e.Result == Protocal.StrCode.Update_Complete ? DialogResult.OK : DialogResult.Abort;
        }
    }
}
