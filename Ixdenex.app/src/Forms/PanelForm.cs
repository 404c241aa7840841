/*
 * Builds the panel dialog as two groups of numbered check boxes, eight to a row, inputs above
 * outputs, with one shared list of boxes whose order matches the device's table indexes. The form
 * listens to DevManager.Received from construction until it closes. OnLoad requests the table, OK
 * sends the ticked boxes back, and each reply sets the boxes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.app.Langs;
using Ixdenex.app.Lib;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.app.Forms
{
    /// <summary>
    /// The configuration of the device's wall panel: which input and output channels the panel controls. The device
    /// holds it as PanelCfgT entries, inputs first (Index 0 .. inCount-1) and then outputs (inCount ..), Value 1 for
    /// a channel the panel controls. Opening reads it (MsgGetPanelcfgReq), OK writes it (MsgSetPanelcfgReq); the
    /// device answers both with its table.
    /// </summary>
    public class PanelForm : Form
    {
        private const int PerRow = 8;
        private readonly List<CheckBox> _boxes = new List<CheckBox>();

        public PanelForm(int inCount, int outCount)
        {
            FormCommons.FixedDialog(this, Lang.Get("PanelForm_Text"), FormStartPosition.CenterParent);
            // AddGroup returns the group's bottom edge, so the output group starts 8 px below the
            // input group.
            int y = AddGroup(Lang.Get("MainView_Input"), "in", inCount, 8);
            y = AddGroup(Lang.Get("MainView_Output"), "out", outCount, y + 8);
            var ok = new Button { Name = "ok", Text = Lang.Get("RegisterForm_OK"), Location = new Point(PerRow * 50 - 150, y + 10), Size = new Size(76, 26) };
            var cancel = new Button { Text = Lang.Get("SceneNameForm_Cancel"), Location = new Point(PerRow * 50 - 66, y + 10), Size = new Size(76, 26), DialogResult = DialogResult.Cancel };
            ok.Click += Ok_Click;
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
            ClientSize = new Size(PerRow * 50 + 20, y + 46);
            DevManager.Received += DevManager_Received;
        }

        private int AddGroup(string title, string name, int count, int top)
        {
            // The row count is rounded up. For example, 20 channels give (20 + 7) / 8 = 3 rows, a
            // height of 22 + 72 = 94 px.
            var group = new GroupBox { Text = title, Location = new Point(8, top), Size = new Size(PerRow * 50 + 4, 22 + (count + PerRow - 1) / PerRow * 24) };
            for (int i = 0; i < count; i++)
            {
                // Box i sits in column i % 8 and row i / 8. For example, i = 9 is placed at (60,
                // 42).
                var box = new CheckBox { Name = name + (i + 1), Text = (i + 1).ToString(), Location = new Point(10 + i % PerRow * 50, 18 + i / PerRow * 24), Size = new Size(48, 22) };
                group.Controls.Add(box);
                // The input boxes are added before the output boxes, so a box's position in _boxes
                // is its PanelCfgT Index.
                _boxes.Add(box);
            }
            Controls.Add(group);
            return group.Bottom;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Without a device no request is sent, so every box stays unchecked.
            if (DevManager.Ip != null) SendData(DevManager.Ip, new byte[0], EInfoType.MsgGetPanelcfgReq, 0);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Removing the handler stops the static event from calling into a closed form.
            DevManager.Received -= DevManager_Received;
            base.OnFormClosed(e);
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            if (DevManager.Ip != null)
            {
                // Each box gives one entry, indexed 0 upward in _boxes order, and the entries'
                // bytes are joined into one payload.
                var cfg = _boxes.SelectMany((b, i) => DataPack.ToBytes(new PanelCfgT { Index = (ushort)i, Value = (ushort)(b.Checked ? 1 : 0) }));
                SendData(DevManager.Ip, cfg.ToArray(), EInfoType.MsgSetPanelcfgReq, 0);
            }
            // The dialog closes as OK even when no device was connected and nothing was sent.
            DialogResult = DialogResult.OK;
        }

        /// <summary>On the session's worker thread: the device's table is shown on the form's thread.</summary>
        private void DevManager_Received(CorePackData p)
        {
            // The IsHandleCreated check keeps BeginInvoke from running before the window exists.
            // Both the get and set replies carry the table.
            if ((p.MessageType == EInfoType.MsgGetPanelcfgRes || p.MessageType == EInfoType.MsgSetPanelcfgRes) && IsHandleCreated)
                BeginInvoke(new MethodInvoker(() =>
                {
                    foreach (var c in (PanelCfgT[])p.ObjData)
                        if (c.Index < _boxes.Count) _boxes[c.Index].Checked = c.Value != 0;
                }));
        }
    }
}
