using System;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Ixdenex.app.Forms;
using Ixdenex.app.Langs;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using Ixdenex.gui.Lib;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The device search list: the devices that answered the last search (DevManager.AvableDevices) and the one
    /// logged in to, marked. Search searches again, Add asks the address typed below the list, a double click (or
    /// Connect) on a device raises DLoginEvent for the login. It also carries the main window's lock of the
    /// controls and the scene switch of the scene list.
    /// </summary>
    public class DevListView : UserControl
    {
        public delegate void DLoginHandler(LogicDevice device);

        private readonly ListBox _list;
        private readonly TextBox _address;
        private readonly Button _search, _add, _connect;
        private bool _showList = true;

        public DevListView()
        {
            Size = new Size(180, 360);
            _list = new ListBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.None, DrawMode = DrawMode.OwnerDrawFixed, ItemHeight = 22, IntegralHeight = false };
            _address = new TextBox { Name = "address", Dock = DockStyle.Bottom };
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            _search = new Button { Name = "search", Location = new Point(2, 3), Size = new Size(56, 24) };
            _add = new Button { Name = "add", Location = new Point(61, 3), Size = new Size(56, 24) };
            _connect = new Button { Name = "connect", Location = new Point(120, 3), Size = new Size(56, 24) };
            foreach (var b in new[] { _search, _add, _connect })
            {
                b.ForeColor = Color.Black;
                b.BackColor = SystemColors.Control;
                // Not the list's font (the main window gives 9.75 pt): under Mono its line is taller than these buttons, and no caption is drawn.
                b.Font = DefaultFont;
                buttons.Controls.Add(b);
            }
            Controls.Add(_list);
            Controls.Add(_address);
            Controls.Add(buttons);
            _list.DrawItem += List_DrawItem;
            _list.DoubleClick += Connect_Click;
            _search.Click += BtSearch_Click;
            _add.Click += BtAddDev_Click;
            _connect.Click += Connect_Click;
            DevManager.ChangeDevEvent += (s, e) => RefreshList();
            DevManager.DeviceLogined += (s, e) => RefreshList();
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            ChangeLanuage();
        }

        public event DLoginHandler DLoginEvent;

        /// <summary>The background of the selected device.</summary>
        public Color ItemSelColor { get; set; }

        /// <summary>The next logoff is the user's own (the main window's logout): no search follows it.</summary>
        public bool LogoutSelf { get; set; }

        public bool ShowList
        {
            get { return _showList; }
            set { _list.Visible = _showList = value; }
        }

        // Under Mono a menu item's shortcut lookup casts the key's top-level control to Form; in a popup it is the drop-down.
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) => TopLevelControl is Form && base.ProcessCmdKey(ref msg, keyData);

        public virtual void ChangeLanuage()
        {
            _search.Text = Lang.Get("DevForm");
            _add.Text = Lang.Get("Scence_Add");
            _connect.Text = Lang.Get("DevForm_Connect");
        }

        public void BtSearch_Click(object sender, EventArgs e)
        {
            DevManager.Search();
            RefreshList();
        }

        /// <summary>Searches the one address typed below the list; the device is listed when it answers.</summary>
        public void BtAddDev_Click(object sender, EventArgs e)
        {
            IPAddress ip;
            if (IPAddress.TryParse(_address.Text.Trim(), out ip))
                Protocal.SearchDevInfo(new IPEndPoint(ip, UDP.DevicePort));
            else
                MessageBoxEx2.Show(Lang.Get("NetCfgErrorMsg1"));
        }

        /// <summary>Locks or unlocks the controls (every control's input handler looks at Win32.LockControl).</summary>
        public void Button_lock_Click(object sender, EventArgs e)
        {
            Win32.LockControl = !Win32.LockControl;
        }

        /// <summary>The scene list's choice: the connected device switches to scene id.</summary>
        public void SetSceneIndex(ushort id)
        {
            if (DevManager.CurrentPresetInfo != null)
                DevManager.CurrentPresetInfo.LoadTopo(id);
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            _list.BackColor = BackColor;
        }

        private void RefreshList()
        {
            var selected = _list.SelectedItem;
            _list.BeginUpdate();
            _list.Items.Clear();
            foreach (var d in DevManager.AvableDevices.Where(d => d.IsConnect || d == DevManager.CurrentDevice))
                _list.Items.Add(d);
            if (selected != null && _list.Items.Contains(selected)) _list.SelectedItem = selected;
            _list.EndUpdate();
        }

        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            // A device lost or a session taken over: search again to show which devices are still there.
            if (!LogoutSelf) DevManager.Search();
            LogoutSelf = false;
            RefreshList();
        }

        private void Connect_Click(object sender, EventArgs e)
        {
            var device = _list.SelectedItem as LogicDevice;
            if (device != null) DLoginEvent?.Invoke(device);
        }

        private void List_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0) return;
            var d = (LogicDevice)_list.Items[e.Index];
            bool selected = (e.State & DrawItemState.Selected) != 0;
            using (var back = new SolidBrush(selected ? ItemSelColor : BackColor))
                e.Graphics.FillRectangle(back, e.Bounds);
            string text = (d == DevManager.CurrentDevice ? "● " : "") + d.DevInfo.MainCtrlInfo.MainCtrlAlias + "  " + d.Ip;
            TextRenderer.DrawText(e.Graphics, text, Font, e.Bounds, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }
}
