using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using Ixdenex.gui;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The telephone's phone book as the device keeps it: one row per entry (name, number) with the
    /// call / edit / delete buttons of DataGridViewCustomerButtonCell. Editing a name or number sends the
    /// changed entry; the rows follow the device's answers.
    /// </summary>
    public class ContactView : BaseView
    {
        public delegate int BtnClick(object sender, DataGridViewCellMouseEventArgs e);

        /// <summary>The button cells answer here which of their buttons (1-based) a click hit.</summary>
        public static event BtnClick BtnClickEvent;

        private readonly DataGridView _grid;

        public ContactView() : base(EViewType.NotInAndOut, false)
        {
            Size = new System.Drawing.Size(400, 300);
            _grid = TelGrid.Make(this, new DataGridViewCustomerButtonColumn(3), "Name", "Number");
            _grid.CellMouseClick += Grid_CellMouseClick;
            _grid.CellEndEdit += (s, e) => Send(EMsgTel.MsgTelPbModifyRes, e.RowIndex);
            DevManager.TelEvent += TelEventHandle;
        }

        /// <summary>The device's answers: the whole book, an added or changed entry, or a deleted one.</summary>
        public void TelEventHandle(object sender, NetEventArgs e)
        {
            if (e.Result != StrCode.Success) return;
            switch ((EMsgTel)e.MsgSub)
            {
                case EMsgTel.MsgTelPbGetRes:
                    _grid.Rows.Clear();
                    foreach (var a in (AddrElement[])e.Obj) Show(a);
                    break;
                case EMsgTel.MsgTelPbSetRes:
                case EMsgTel.MsgTelPbModifyRes:
                    Show((AddrElement)e.Obj);
                    break;
                case EMsgTel.MsgTelPbCleanRes:
                    var row = Find(((AddrElement)e.Obj).Index);
                    if (row != null) _grid.Rows.Remove(row);
                    break;
            }
        }

        private DataGridViewRow Find(byte index)
        {
            return _grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => (byte)r.Tag == index);
        }

        private void Show(AddrElement a)
        {
            var row = Find(a.Index) ?? _grid.Rows[_grid.Rows.Add()];
            row.Tag = a.Index;
            row.Cells[0].Value = TelGrid.Text(a.Name);
            row.Cells[1].Value = TelGrid.Text(a.Number);
        }

        /// <summary>Button 1 dials the row's number, 2 starts editing its name, 3 deletes the entry.</summary>
        private void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            int button = BtnClickEvent?.Invoke(sender, e) ?? 0;
            if (button == 1) Send(EMsgTel.MsgTelDialRes, e.RowIndex);
            else if (button == 2) _grid.BeginEdit(true);
            else if (button == 3) Send(EMsgTel.MsgTelPbCleanRes, e.RowIndex);
        }

        private void Send(EMsgTel sub, int rowIndex)
        {
            if (DevManager.Ip == null || rowIndex < 0) return;
            var row = _grid.Rows[rowIndex];
            var a = new AddrElement
            {
                Index = (byte)row.Tag,
                Name = TelGrid.Bytes((string)row.Cells[0].Value, MaxAddrName),
                Number = TelGrid.Bytes((string)row.Cells[1].Value, MaxNumberStrLen)
            };
            SendTelData(DevManager.Ip, a, sub);
        }
    }

    /// <summary>The grid of the phone book and the call log, and their text fields (NUL-padded UTF-8).</summary>
    internal static class TelGrid
    {
        public static DataGridView Make(Control parent, DataGridViewColumn buttons, params string[] columns)
        {
            var grid = new DataGridView
            {
                Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, SelectionMode = DataGridViewSelectionMode.FullRowSelect
            };
            foreach (var c in columns) grid.Columns.Add(c, c);
            grid.Columns.Add(buttons);
            parent.Controls.Add(grid);
            return grid;
        }

        public static string Text(byte[] bytes)
        {
            return bytes == null ? "" : Encoding.UTF8.GetString(bytes).TrimEnd('\0');
        }

        public static byte[] Bytes(string text, int length)
        {
            var bytes = new byte[length];
            var b = Encoding.UTF8.GetBytes(text ?? "");
            Array.Copy(b, bytes, Math.Min(b.Length, length - 1));
            return bytes;
        }
    }
}
