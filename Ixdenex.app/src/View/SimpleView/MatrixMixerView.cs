using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ixdenex.app.Presenters;
using Ixdenex.app.Service;
using Ixdenex.gui;
using Ixdenex.gui.Controls;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The Dante receive side of a Dante 16x16 device: for each of its 16 Dante inputs (named as the
    /// matrix names them) the transmitter channel it takes, picked in a device:channel tree that follows
    /// the Dante devices on the network. A pick is sent as the channel's subscription.
    /// </summary>
    public class MatrixMixerView : BaseView
    {
        private const string NoSelect = "noselect";
        private readonly List<ComboBoxTree> _trees = new List<ComboBoxTree>();
        private readonly List<Label> _names = new List<Label>();
        private MatrixMixerViewData _data;

        public MatrixMixerView() : base(EViewType.MatrixMixer, false)
        {
            Size = new System.Drawing.Size(300, 20 + 16 * 24);
            for (int i = 0; i < 16; i++)
            {
                _names.Add(MixerUi.Label(this, 4, 22 + i * 24, 100, (i + 1).ToString()));
                var tree = MixerUi.Add(this, new ComboBoxTree { BranchSeparator = ":", ForeColor = System.Drawing.Color.Black }, 110, 20 + i * 24, 180, 21);
                tree.Nodes.Add(new TreeNode("-") { Tag = NoSelect });
                tree.Text = "-";
                tree.NodeDClicked += Tree_NodeDClicked;
                _trees.Add(tree);
            }
        }

        public override IViewData ViewData
        {
            get { return _data; }
            set
            {
                _data = value as MatrixMixerViewData;
                for (int i = 0; i < _names.Count; i++)
                    _names[i].Text = _data?.DanteInChanName?[i]?.Value ?? (i + 1).ToString();
            }
        }

        public override void Init()
        {
            base.Init();
            ViewData = ViewDataService.GetViewData(typeof(MatrixMixerViewData), new MatrixParm { CurInIndex = 1, CurOutIndex = 1 }, new List<int>());
        }

        /// <summary>Shows the transmitter channel Dante input chn takes (from the device's receive table).</summary>
        public void ShowSelChnName(int chn)
        {
            if (chn < 0 || chn >= _trees.Count || chn >= DantePresenters.DanteRxChn.Count) return;
            var rx = DantePresenters.DanteRxChn[chn];
            string name = rx.Status == 0 || rx.SubDevice == null ? ":" : Str(rx.SubDevice) + ":" + Str(rx.SubChannel);
            _trees[chn].Text = name == ":" ? _trees[chn].Nodes[0].Text : name;
        }

        public void AddDanteDevname(string dname)
        {
            foreach (var t in _trees.Where(t => !t.Nodes.ContainsKey(dname))) t.Nodes.Add(dname, dname);
        }

        public void RemoveDanteDev(string dname)
        {
            foreach (var t in _trees) t.Nodes.RemoveByKey(dname);
        }

        /// <summary>Adds a device with its transmit channels (at most 64).</summary>
        public void AddDanteDev(string dname, DanteDevice danteDev)
        {
            foreach (var t in _trees.Where(t => !t.Nodes.ContainsKey(dname)))
            {
                var dev = t.Nodes.Add(dname, dname);
                for (int i = 0; i < Math.Min(danteDev.Nchannels, 64); i++) dev.Nodes.Add(Str(danteDev.TxChannel[i].ChannelName));
            }
        }

        /// <summary>Names transmit channel id (1-based) of a device, adding blank channels up to it.</summary>
        public void AddDanteLable(string dname, string chnName, string defname, int id)
        {
            SetChannel(dname, id, chnName);
        }

        public void AddDanteChn(string dname, string chnName, string defname, int id)
        {
            SetChannel(dname, id, defname);
        }

        public void RemoveDanteChn(string dname, string chnName, string defname, int id)
        {
            foreach (var t in _trees.Where(t => t.Nodes.ContainsKey(dname) && t.Nodes[dname].Nodes.Count >= id))
                t.Nodes[dname].Nodes[id - 1].Text = t.Nodes[dname].Nodes[id - 1].Name = defname;
        }

        private void SetChannel(string dname, int id, string name)
        {
            foreach (var t in _trees.Where(t => t.Nodes.ContainsKey(dname)))
            {
                var chans = t.Nodes[dname].Nodes;
                while (chans.Count < id) chans.Add("");
                chans[id - 1].Text = chans[id - 1].Name = name;
            }
        }

        /// <summary>A leaf picked in input i's tree routes it from that device:channel; the "-" entry clears it.</summary>
        private void Tree_NodeDClicked(object sender, TreeNodeMouseClickEventArgs e)
        {
            var rx = new DanteRxChannel { Id = (byte)(_trees.IndexOf((ComboBoxTree)sender) + 1), SubDevice = new byte[16], SubChannel = new byte[16] };
            if ((e.Node.Tag as string) != NoSelect)
            {
                if (e.Node.Parent == null) return;
                rx.Status = 1;
                rx.SubDevice = DantePresenters.StringToBytes(16, e.Node.Parent.Text);
                rx.SubChannel = DantePresenters.StringToBytes(16, e.Node.Text);
            }
            DantePresenters.DanteSetRoute(rx);
        }

        private static string Str(byte[] bytes)
        {
            return Encoding.UTF8.GetString(DantePresenters.GetValBytes(bytes));
        }
    }
}
