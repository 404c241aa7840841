using System;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Forms;
using Ixdenex.app.Langs;
using Ixdenex.app.Presenters;
using Ixdenex.bas.Helper;
using Ixdenex.bas.Manager;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.app.SettingForm
{
    /// <summary>The Dante module's network address: automatic or static (address, mask, gateway), read and set.</summary>
    public class DanteNet : Form
    {
        private readonly CheckBox _static = new CheckBox { Text = "Static address" };
        private readonly TextBox _ip, _mask, _gateway;

        public DanteNet()
        {
            Text = Lang.Get("Dante_Net_Conf");
            ControlBox = false;
            ClientSize = new Size(300, 150);
            SettingPage.Row(this, 0, "", _static);
            _ip = SettingPage.Row(this, 1, Lang.Get("NetCfgForm_IP"), new TextBox());
            _mask = SettingPage.Row(this, 2, Lang.Get("NetCfgForm_Mask"), new TextBox());
            _gateway = SettingPage.Row(this, 3, Lang.Get("NetCfgForm_GateWay"), new TextBox());
            var apply = new Button { Text = Lang.Get("GPIOForm_btnApply"), Location = new Point(205, 120) };
            apply.Click += Apply;
            Controls.Add(apply);
            DevManager.DanteEvent += DanteAnswered;
            // Unsubscribed on closing; otherwise the event keeps the closed form and still writes
            // into its text boxes.
            FormClosing += (s, e) => DevManager.DanteEvent -= DanteAnswered;
            DantePresenters.DanteGetinfo(0);
        }

        private void DanteAnswered(object sender, NetEventArgs e)
        {
            if (e.Result != StrCode.Success) return;
            // After a successful set, the address is read back so the boxes show what the module
            // holds. That answer arrives later as DtDevGetLocalRes.
            if ((EMsgDante)e.MsgSub == EMsgDante.DtDevSetDeviceIpRes)
                DantePresenters.DanteGetinfo(0);
            if ((EMsgDante)e.MsgSub != EMsgDante.DtDevGetLocalRes) return;
            var addr = Ixdenex.bas.Core.DataPack.ToStruct<Dantelocal>((byte[])e.Obj).Addr;
            // Mode 0 is automatic and any other value is static, matching the 1 that Apply writes.
            _static.Checked = addr.Mode != 0;
            _ip.Text = DantePresenters.StringConvert(addr.Ip);
            _mask.Text = DantePresenters.StringConvert(addr.Mask);
            _gateway.Text = DantePresenters.StringConvert(addr.Gateway);
        }

        private void Apply(object sender, EventArgs e)
        {
            // Only a static address is checked. In automatic mode the boxes are sent as they
            // stand. A nonzero fault picks its message, e.g. 2 gives "NetCfgErrorMsg2".
            var fault = _static.Checked ? NetHelper.IsValidIp(_ip.Text, _mask.Text, _gateway.Text) : 0;
            if (fault != 0)
            {
                MessageBoxEx2.Show(Lang.Get("NetCfgErrorMsg" + fault));
                return;
            }
            DantePresenters.DanteSetDevIp(new DanteLocalAddr
            {
                Mode = (byte)(_static.Checked ? 1 : 0),
                Ip = DantePresenters.NetStringToByte(_ip.Text),
                Mask = DantePresenters.NetStringToByte(_mask.Text),
                Gateway = DantePresenters.NetStringToByte(_gateway.Text),
            });
        }
    }
}
