using System;
using System.Windows.Forms;
using Ixdenex.bas.Manager;
using Ixdenex.gui;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The telephone's call log as the device keeps it: one row per call (type, number, time, duration) with
    /// the delete button of DataGridViewCustomer1ButtonCell, which clears the log on the device.
    /// </summary>
    public class CalllogView : BaseView
    {
        public delegate int BtnClick(object sender, DataGridViewCellMouseEventArgs e);

        /// <summary>The button cells answer here which of their buttons (1-based) a click hit.</summary>
        public static event BtnClick BtnClickEvent;

        private static readonly string[] CallTypes = { "In", "Out", "Missed" };
        private readonly DataGridView _grid;

        public CalllogView() : base(EViewType.NotInAndOut, false)
        {
            Size = new System.Drawing.Size(400, 300);
            _grid = TelGrid.Make(this, new DataGridViewCustomerButtonColumn(1), "Type", "Number", "Time", "Duration");
            _grid.ReadOnly = true;
            _grid.CellMouseClick += Grid_CellMouseClick;
            DevManager.TelEvent += TelEventHandle;
        }

        /// <summary>Asks the device for its call log.</summary>
        public void GetCallLog()
        {
            if (DevManager.Ip != null) SendTelData(DevManager.Ip, new byte[0], EMsgTel.MsgTelLogGetRes);
        }

        /// <summary>The device's answers: the log, a new call, or the log cleared; a change notice asks again.</summary>
        public void TelEventHandle(object sender, NetEventArgs e)
        {
            if (e.Result != StrCode.Success) return;
            switch ((EMsgTel)e.MsgSub)
            {
                case EMsgTel.MsgTelLogGetRes:
                    _grid.Rows.Clear();
                    foreach (var r in (CallRcd[])e.Obj) Show(r);
                    break;
                case EMsgTel.MsgTelLogSetRes:
                    Show((CallRcd)e.Obj);
                    break;
                case EMsgTel.MsgTelLogCleanRes:
                    _grid.Rows.Clear();
                    break;
                case EMsgTel.MsgTelLogChangedNotify:
                    GetCallLog();
                    break;
            }
        }

        /// <summary>Time is seconds since 1970 (UTC), duration in seconds.</summary>
        private void Show(CallRcd r)
        {
            _grid.Rows.Add(r.Type < CallTypes.Length ? CallTypes[r.Type] : r.Type.ToString(), TelGrid.Text(r.Number),
                new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(r.Time).ToLocalTime().ToString("g"),
                TimeSpan.FromSeconds(r.Duration).ToString());
        }

        private void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((BtnClickEvent?.Invoke(sender, e) ?? 0) == 1 && DevManager.Ip != null)
                SendTelData(DevManager.Ip, new byte[0], EMsgTel.MsgTelLogCleanRes);
        }
    }
}
