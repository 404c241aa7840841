using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Langs;
using Ixdenex.app.Presenters;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.app.SettingForm
{
    /// <summary>The Dante module's state, read from it: link, speed, sample rate, maker, model and versions.</summary>
    public class DanteStatus : Form
    {
        private readonly ListView _list = new ListView
        {
            View = System.Windows.Forms.View.Details, Location = new Point(12, 12), Size = new Size(330, 180), FullRowSelect = true,
        };

        public DanteStatus()
        {
            Text = Lang.Get("Dante_Status");
            ControlBox = false;
            ClientSize = new Size(354, 204);
            _list.Columns.Add("", 130);
            _list.Columns.Add(Lang.Get("DanteChnView_Status"), 190);
            // Row order fixes the indexes Show uses: 0 link, 1 speed, 2 rate, 3 maker, 4 model, 5
            // software, 6 module. Reordering needs the Show calls changed too.
            foreach (var name in new[] { "Link", "Speed", Lang.Get("Dante_S_Rate"), "Manufacturer", "Model", "Software version", "Module version" })
                _list.Items.Add(new ListViewItem(new[] { name, "" }));
            Controls.Add(_list);
            DevManager.DanteEvent += DanteAnswered;
            // Unsubscribed on closing, so answers stop reaching a closed form.
            FormClosing += (s, e) => DevManager.DanteEvent -= DanteAnswered;
            // Four separate requests; each answer fills its own rows in whatever order it comes.
            DantePresenters.DanteGetIntefaces();
            DantePresenters.DanteGeSRate();
            DantePresenters.DanteGetManu();
            DantePresenters.DanteGetVersions();
        }

        private void Show(int row, string value)
        {
            _list.Items[row].SubItems[1].Text = value;
        }

        private void DanteAnswered(object sender, NetEventArgs e)
        {
            // A failed answer leaves its rows blank.
            if (e.Result != StrCode.Success) return;
            switch ((EMsgDante)e.MsgSub)
            {
                case EMsgDante.DtInterfaceStatusRes:
                    var net = (DantelocalNet)e.Obj;
                    Show(0, net.LinkUp != 0 ? "Up" : "Down");
                    Show(1, net.Speed + " Mbit/s");
                    break;
                case EMsgDante.DtSrateStatusRes:
                    Show(2, ((DanteSrate)e.Obj).Rate + " Hz");
                    break;
                case EMsgDante.DtManfVersionsStatusRes:
                    var manf = (DanteManfVersionsStatus)e.Obj;
                    Show(3, SubDevice.Text(manf.VendorId));
                    Show(4, SubDevice.Text(manf.ModelId));
                    Show(5, manf.SoftwareVersion.ToString());
                    break;
                case EMsgDante.DtVersionsStatusRes:
                    var version = (DanteOfeVersion)e.Obj;
                    // Version 3, build 12 shows as "3.12".
                    Show(6, version.Version + "." + version.Build);
                    break;
            }
        }
    }
}
