/*
 * Shows the device's scenes in a grid: each row has a scene name, a hidden-style "Pid" scene
 * number, a checkbox used as a one-of-many selector, and a button column for saving or loading a
 * scene file. The constructor builds eight placeholder rows and subscribes to static DevManager
 * events. Each handler checks the result code and then updates both the _scenList cache and the
 * grid row whose Pid matches. UpdateData fills existing rows by position, while UpdateNewData
 * rebuilds the list in batches that start at message number 0. A selection change goes through
 * SetRadioButtonValue, which clears the other rows and asks DevListView to switch scene.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.gui.UserControls;
using Ixdenex.bas.Manager;
using Ixdenex.app.Forms;
using System.Resources;
using System.Globalization;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.Configuration;
using Ixdenex.app.Configuration;
using Ixdenex.gui.Lib;

namespace Ixdenex.app.View.SimpleView
{
    public partial class SceneView : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Set by ChangeReource together with g_cul; every string lookup in this class needs
        /// ChangeReource to have run first, which UiInit does.
        /// </summary>
        private ResourceManager g_rs_man;

        private CultureInfo g_cul;
        private readonly Color _borderColor = Color.FromArgb(51, 51, 51);

        /// <summary>
        /// Static, so one handler list is shared by every SceneView. With several handlers the last
        /// one's return value is used, and with none the click is treated as 0.
        /// </summary>
        public static event BtnClick BtnClickEvent;
        public delegate int BtnClick(System.Object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e);

        /// <summary>
        /// Localized fallback names for slots 0 to 8; grid rows use slots 1 to 8, and slot 0 is
        /// loaded but not shown.
        /// </summary>
        private readonly string[] _sceneDefaultName = new string[9];

        /// <summary>
        /// Filled by UpdateData at the same slots as the grid rows' source entries (1 and up).
        /// </summary>
        private readonly string[] _sceneName = new string[9];

        /// <summary>
        /// Name/scene-number cache kept beside the grid; Value holds a boxed ushort, which is why
        /// lookups cast it back with (ushort).
        /// </summary>
        private readonly List<DorpDownPair<string, object>> _scenList = new List<DorpDownPair<string, object>>();

        /// <summary>
        /// Order matters: the grid exists only after InitializeComponent, UiInit then fills and
        /// widens it, and CreateRegion clips the control to the widened size.
        /// </summary>
        public SceneView()
        {
            DoubleBuffered = true;

            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.DoubleBuffer, true);

            UpdateStyles();

            InitializeComponent();

            UiInit();
            CreateRegion();

            // Click on a cell drives the radio-style selection, while the mouse-click handler
            // below routes the button column through BtnClickEvent; both fire for one click.
            dataGridView12.CellClick += dataGridView1_CellContentClick;

            dataGridView12.CellMouseClick += dataGridView1_CellClick;

            dataGridView12.CellPainting += dataGridView1_CellPainting;
            dataGridView12.CellDoubleClick += dataGridView1_CellContentDoubleClick;

            dataGridView12.CellMouseEnter += dataGridView1_CellMouseEnter;
            dataGridView12.CellMouseLeave += dataGridView1_CellMouseLeave;

            DevManager.TopoUpLoaded += PresetManager_TopoUpLoaded;
            DevManager.TopoDownLoaded += PresetManager_TopoDownLoaded;
            DevManager.PresetGeted += UpdateSceneFormData;
            DevManager.PresetNewGeted += UpdateSceneFormNewData;
            DevManager.PresetNewAdded += SceneFormNewDataAdd;
            DevManager.PresetNewDeleted += SceneFormNewDataDel;
            DevManager.PresetSetName += Dev_PresetSetName;
        }

        /// <summary>
        /// Picks the resource set from the configured language code; any code other than the three
        /// listed falls back to the fr set, and the culture is always the current thread's.
        /// </summary>
        public virtual void ChangeReource()
        {
            switch (DeviceConfig.SysConfig.Language)
            {
                case "en-US":
                    g_rs_man = Langs.en.ResourceManager;
                    g_cul = System.Threading.Thread.CurrentThread.CurrentCulture;
                    break;
                case "zh-CN":
                    g_rs_man = Langs.chs.ResourceManager;
                    g_cul = System.Threading.Thread.CurrentThread.CurrentCulture;
                    break;
                case "zh-CHT":
                    g_rs_man = Langs.cht.ResourceManager;
                    g_cul = System.Threading.Thread.CurrentThread.CurrentCulture;
                    break;
                default:
                    g_rs_man = Langs.fr.ResourceManager;
                    g_cul = System.Threading.Thread.CurrentThread.CurrentCulture;
                    break;
            }
        }

        /// <summary>
        /// Grid row index of the selected scene, not its scene number; UpdateData and UpdateNewData
        /// set it from the device, a click sets it from the row.
        /// </summary>
        public int CurrSelectIndex { get; set; }

        /// <summary>
        /// Rename notices are applied only on OK or RunOutRegister; every other result is ignored.
        /// </summary>
        private void Dev_PresetSetName(object sender, NetEventArgs e)
        {
            switch (e.Result)
            {
                case StrCode.OK:
                case StrCode.RunOutRegister:
                    SetNewSecenData(e);
                    break;
                default:
                    break;
            }
        }

        public void SetNewSecenData(NetEventArgs e)
        {
            if (e == null) return;

            // Obj must be a single PresetInfo here; the batch handler gets an array instead.
            var topoInfo = (PresetInfo)e.Obj;

            //先遍历，更新缓存
            var presetinfoIndex = topoInfo.PresetIndex;

            var presetName = Encoding.UTF8.GetString(topoInfo.PresetName);
            int idx = presetName.IndexOf('\0');
            // Everything from the first NUL on is cut off; a name that fills its buffer is kept
            // whole. A name that comes out empty falls back to the index number, so index 3 is
            // shown as "3".
            if (idx >= 0) presetName = presetName.Remove(idx);
            if (string.IsNullOrEmpty(presetName))
                presetName = topoInfo.PresetIndex.ToString();

            // Only the first cache entry with this scene number is renamed, and only the first
            // matching grid row is updated.
            var sw = _scenList.Find(d => (ushort)d.Value == presetinfoIndex);
            if (sw != null) sw.Name = presetName;

            //再遍历，更新控件
            for (int i = 0; i < dataGridView12.Rows.Count; i++)
            {
                if ((ushort)dataGridView12.Rows[i].Cells["Pid"].Value == topoInfo.PresetIndex)
                {
                    dataGridView12.Rows[i].Cells[1].Value = presetName;
                    return;
                }
            }
        }

        /// <summary>
        /// Maps a grid row to its scene number; an out-of-range row yields 0, which cannot be told
        /// apart from a row whose Pid is 0.
        /// </summary>
        public ushort GetId(int sel)
        {
            if (sel >= 0 && sel < dataGridView12.Rows.Count)
                return (ushort)dataGridView12.Rows[sel].Cells["Pid"].Value;

            return 0;
        }

        /// <summary>
        /// Delete notices follow the same OK / RunOutRegister filter as renames.
        /// </summary>
        private void SceneFormNewDataDel(object sender, NetEventArgs e)
        {
            switch (e.Result)
            {
                case StrCode.OK:
                case StrCode.RunOutRegister:
                    DelNewSecenData(e);
                    break;
                default:
                    break;
            }
        }

        public void DelNewSecenData(NetEventArgs e)
        {
            if (e == null) return;

            var topoInfo = (PresetInfo)e.Obj;

            var presetInfoIndex = topoInfo.PresetIndex;

            var presetName = Encoding.UTF8.GetString(topoInfo.PresetName);
            int idx = presetName.IndexOf('\0');
            if (idx >= 0) presetName = presetName.Remove(idx);
            if (string.IsNullOrEmpty(presetName))
                presetName = topoInfo.PresetIndex.ToString();

            // Removes the first cached entry with this scene number, then the first grid row with
            // the same Pid; returning right after Remove keeps the loop from running on shifted
            // indexes.
            var sw = _scenList.Find(d => (ushort)d.Value == presetInfoIndex);
            if (sw != null) _scenList.Remove(sw);

            for (int i = 0; i < dataGridView12.Rows.Count; i++)
            {
                if ((ushort)dataGridView12.Rows[i].Cells["Pid"].Value == topoInfo.PresetIndex)
                {
                    dataGridView12.Rows.Remove(dataGridView12.Rows[i]);
                    return;
                }
            }
        }

        /// <summary>
        /// Add notices follow the same OK / RunOutRegister filter.
        /// </summary>
        private void SceneFormNewDataAdd(object sender, NetEventArgs e)
        {
            switch (e.Result)
            {
                case StrCode.OK:
                case StrCode.RunOutRegister:
                    AddNewSecenData(e);
                    break;
                default:
                    break;
            }
        }

        public void AddNewSecenData(NetEventArgs e)
        {
            if (e == null) return;

            var topoInfo = (PresetInfo)e.Obj;

            var presetName = Encoding.UTF8.GetString(topoInfo.PresetName);
            int idx = presetName.IndexOf('\0');
            if (idx >= 0) presetName = presetName.Remove(idx);
            if (string.IsNullOrEmpty(presetName))
                presetName = topoInfo.PresetIndex.ToString();

            // The cache entry is appended before the grid is checked, so the grid check below
            // decides only whether a row is created.
            var sw = new DorpDownPair<string, object>(presetName, topoInfo.PresetIndex);
            _scenList.Add(sw);

            // A scene already shown in the grid gets no second row.
            for (int i = 0; i < dataGridView12.RowCount; i++)
                if ((ushort)dataGridView12.Rows[i].Cells["Pid"].Value == topoInfo.PresetIndex)
                    return;

            // New scenes come in unselected; selecting one stays a user or device action.
            int k = dataGridView12.Rows.Add();
            dataGridView12.Rows[k].Cells[1].Value = presetName;
            dataGridView12.Rows[k].Cells["Pid"].Value = topoInfo.PresetIndex;
            dataGridView12.Rows[k].Cells["checkbox"].Value = SelectedStatus.NoSelected;
        }

        //new
        private void UpdateSceneFormNewData(object sender, NetEventArgs e)
        {
            switch (e.Result)
            {
                case StrCode.OK:
                case StrCode.RunOutRegister:
                    UpdateNewData(e);
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// Accepts STR_CASCADE_DONE as well as the two codes the other handlers accept.
        /// </summary>
        public void UpdateSceneFormData(object sender, NetEventArgs e)
        {
            switch (e.Result)
            {
                case StrCode.OK:
                case StrCode.STR_CASCADE_DONE:
                case StrCode.RunOutRegister:
                    UpdateData(e);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Last event given to UpdateData, kept so ChangeLanguage can replay it with new default
        /// names.
        /// </summary>
        private NetEventArgs _lastevent;

        //old
        public void UpdateData(NetEventArgs e)
        {
            if (e == null) return;
            // Stored before any work so that even a replay of the same event can refresh names.
            _lastevent = e;

            var groupInfo = (GroupPresetInfoT)e.Obj;
            int oldSelectIndex = CurrSelectIndex;
            // The low byte of MsgTag is a 1-based scene number turned into a row index: MsgTag
            // 0x0103 gives 3 - 1 = 2, the third row.
            CurrSelectIndex = (ushort)(e.MsgTag & 0x00ff) - 1;

            int infLen = groupInfo.PresetInfo.Length;
            // Entry 0 is skipped; entry i fills row i - 1, so entry 1 lands in row 0 and a list
            // longer than the grid only updates the name array.
            for (int i = 1; i < infLen; i++)
            {
                string presetStr = groupInfo.PresetInfo[i].PresetHeader.PresetStr;
                int idx = presetStr.IndexOf('\0');
                if (idx >= 0) presetStr = presetStr.Remove(idx);
                // An empty device name shows the localized default for that slot, such as
                // _sceneDefaultName[2] for entry 2.
                if (string.IsNullOrEmpty(presetStr))
                    presetStr = _sceneDefaultName[i];

                if (i - 1 < dataGridView12.Rows.Count)
                {
                    dataGridView12.Rows[i - 1].Cells[1].Value = presetStr;
                    dataGridView12.Rows[i - 1].Cells["Pid"].Value = (ushort)groupInfo.PresetInfo[i].PresetIndex;
                }
                _sceneName[i] = presetStr;
            }

            // Selection is toggled only when the device reports a different scene than before; a
            // replay from ChangeLanguage keeps the same index and stops here.
            if (oldSelectIndex == CurrSelectIndex)
                return;
            if (CurrSelectIndex < dataGridView12.Rows.Count)
            {
                var cell = dataGridView12.Rows[CurrSelectIndex].Cells["checkbox"] as DataGridViewDisableCheckBoxCell;
                // A disabled checkbox cell keeps its state and blocks the toggle.
                if (!cell.Enabled) return;
                if ((SelectedStatus)cell.Value == SelectedStatus.NoSelected)
                {
                    cell.Value = SelectedStatus.Selected;
                    // Passes the now-selected cell, so every other row is cleared and DevListView
                    // is told only if the scene differs from the device's current one.
                    SetRadioButtonValue(cell);
                }
                else
                {
                    cell.Value = SelectedStatus.NoSelected;
                }
            }
        }

        /// <summary>
        /// Batch loader for the newer preset list: MsgNum 0 marks the first batch and wipes the
        /// cache and grid, later batches append.
        /// </summary>
        private void UpdateNewData(NetEventArgs e)
        {
            if (e == null) return;

            if (e.MsgNum == 0)
            {
                _scenList.Clear();
                dataGridView12.Rows.Clear();
            }

            // MsgTag carries the device's current scene number, compared against each entry's
            // PresetIndex.
            ushort currpresetindex = (ushort)e.MsgTag;

            var groupInfo = (PresetInfo[])e.Obj;
            int infLen = groupInfo.Length;
            for (int i = 0; i < infLen; i++)
            {
                var presetName = Encoding.UTF8.GetString(groupInfo[i].PresetName);
                int idx = presetName.IndexOf('\0');
                if (idx >= 0) presetName = presetName.Remove(idx);
                if (string.IsNullOrEmpty(presetName))
                    presetName = groupInfo[i].PresetIndex.ToString();

                var sw = new DorpDownPair<string, object>(presetName, groupInfo[i].PresetIndex);
                _scenList.Add(sw);

                int k = dataGridView12.Rows.Add();
                dataGridView12.Rows[k].Cells[1].Value = presetName;
                dataGridView12.Rows[k].Cells["Pid"].Value = groupInfo[i].PresetIndex;
                // The matching row is checked and CurrSelectIndex becomes its grid row: for a
                // first batch of scenes 3, 5, 7 with MsgTag 5, the second row is selected and the
                // index is 1.
                if (currpresetindex == groupInfo[i].PresetIndex)
                {
                    dataGridView12.Rows[k].Cells["checkbox"].Value = SelectedStatus.Selected;
                    CurrSelectIndex = k;
                }
                else
                {
                    dataGridView12.Rows[k].Cells["checkbox"].Value = SelectedStatus.NoSelected;
                }
            }
        }

        /// <summary>
        /// Reloads the resource set, default names and header label, then replays the last
        /// UpdateData so rows with empty device names show the new language's defaults; before any
        /// UpdateData event the replay returns at once.
        /// </summary>
        public void ChangeLanguage()
        {
            ChangeReource();
            _sceneDefaultName[0] = g_rs_man.GetString("MidForm_Scene0", g_cul);

            _sceneDefaultName[1] = g_rs_man.GetString("MidForm_Scene1", g_cul);
            _sceneDefaultName[2] = g_rs_man.GetString("MidForm_Scene2", g_cul);
            _sceneDefaultName[3] = g_rs_man.GetString("MidForm_Scene3", g_cul);
            _sceneDefaultName[4] = g_rs_man.GetString("MidForm_Scene4", g_cul);
            _sceneDefaultName[5] = g_rs_man.GetString("MidForm_Scene5", g_cul);
            _sceneDefaultName[6] = g_rs_man.GetString("MidForm_Scene6", g_cul);
            _sceneDefaultName[7] = g_rs_man.GetString("MidForm_Scene7", g_cul);
            _sceneDefaultName[8] = g_rs_man.GetString("MidForm_Scene8", g_cul);
            myLabel1.MyText = g_rs_man.GetString("SceneView_List", g_cul);
            UpdateData(_lastevent);
        }

        /// <summary>
        /// Hover highlight: leaving a row resets its row style to the dark base colour; header
        /// cells (row -1) are skipped.
        /// </summary>
        private void dataGridView1_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;

            var curStyle = dataGridView12.Rows[e.RowIndex].DefaultCellStyle;
            curStyle.BackColor = Color.FromArgb(51, 51, 51);
        }

        private void dataGridView1_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            // The whole row's style is changed, so every cell in the row lights up together.
            var curStyle = dataGridView12.Rows[e.RowIndex].DefaultCellStyle;
            //true:is the mouse is on the cell
            curStyle.BackColor = Color.FromArgb(100, 100, 100);
        }

        /// <summary>
        /// Takes over cell painting: background and content are drawn as usual, but of the border
        /// only the top and bottom lines are drawn in black, so columns have no vertical dividers.
        /// </summary>
        private void dataGridView1_CellPainting(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
        {
            e.Handled = true;
            e.PaintBackground(e.CellBounds, true);
            e.PaintContent(e.CellBounds);

            using (Pen p = new Pen(Color.Black))
            {
                if ((e.PaintParts & DataGridViewPaintParts.Border) == DataGridViewPaintParts.Border)
                {
                    e.Graphics.DrawLine(p, new Point(e.CellBounds.Left, e.CellBounds.Top),
                        new Point(e.CellBounds.Right, e.CellBounds.Top));
                    e.Graphics.DrawLine(p, new Point(e.CellBounds.Left, e.CellBounds.Bottom),
                        new Point(e.CellBounds.Right, e.CellBounds.Bottom));
                }
            }
        }

        private void dataGridView1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Ixdenex.gui.Lib.Win32.LockControl)
            {
            }
        }

        /// <summary>
        /// Results OK, RunOutCallbackTable and Failed close silently; any other result shows a
        /// failure message, worded by whether DevManager.BLoadTopo is set.
        /// </summary>
        private void PresetManager_TopoDownLoaded(object sender, NetEventArgs e)
        {
            var result = e.Result;
            if (result == StrCode.OK || result == StrCode.RunOutCallbackTable || result == StrCode.Failed)
            {
                return;
            }

            if (DevManager.BLoadTopo)
                MessageBoxEx2.Show(g_rs_man.GetString("MainForm_DspLoadTopoFailed", g_cul));
            else
                MessageBoxEx2.Show(g_rs_man.GetString("MainForm_DownLoadTopoFailed", g_cul));
        }

        /// <summary>
        /// Returns the first row whose checkbox value is 0 as an int, or -1 when no row has it; the
        /// content-click handler ignores clicks on that row.
        /// </summary>
        private int GetCheckIndex()
        {
            for (int i = 0; i < dataGridView12.Rows.Count; i++)
            {
                var cel = dataGridView12.Rows[i].Cells["checkbox"] as DataGridViewDisableCheckBoxCell;
                if (((int)cel.Value) == 0)
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Same result filter as the download handler, with a single upload failure message.
        /// </summary>
        private void PresetManager_TopoUpLoaded(object sender, NetEventArgs e)
        {
            var result = e.Result;
            if (result == StrCode.OK || result == StrCode.RunOutCallbackTable || result == StrCode.Failed)
            {
                return;
            }
            MessageBoxEx2.Show(g_rs_man.GetString("MainForm_UploadTopoFailed", g_cul));
        }


        /// <summary>
        /// The control's region clips painting, so it is rebuilt for every new size or the shape
        /// would stay at the old bounds.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            CreateRegion();
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // The second outline uses a rectangle one pixel smaller, so a 200 x 100 client area
            // also gets a 199 x 99 path whose right and bottom edges fall inside the control.
            System.Drawing.Rectangle b = this.ClientRectangle;
            b.Width = b.Width - 1;
            b.Height = b.Height - 1;
            using (Pen pen = new Pen(_borderColor))
            using (System.Drawing.Drawing2D.GraphicsPath path = DrawHelper.CreatePath(this.ClientRectangle, this.Width))
            using (System.Drawing.Drawing2D.GraphicsPath path2 = DrawHelper.CreatePath(b, this.Width))
            {
                e.Graphics.DrawPath(pen, path);
                e.Graphics.DrawPath(pen, path2);
            }
        }


        /// <summary>
        /// Uses the same DrawHelper path as OnPaint, so the clip shape and the drawn outline match.
        /// </summary>
        private void CreateRegion()
        {
            using (System.Drawing.Drawing2D.GraphicsPath path = Ixdenex.gui.Lib.DrawHelper.CreatePath(this.ClientRectangle, this.Width))
            {
                this.Region = new System.Drawing.Region(path);
            }
        }

        private void UiInit()
        {
            ChangeReource();

            // The button column is widened into the layout: grid, header label and the control
            // each grow by its 100 pixels.
            var rowBtnColumn = new DataGridViewCustomerButtonColumn(4)
            {
                HeaderText = g_rs_man.GetString("PLAYVIEW_OP", g_cul),
                Width = 100,
                ReadOnly = true
            };
            // The upload/download buttons of each scene row; the grid and the view grow by the column.
            dataGridView12.Columns.Add(rowBtnColumn);
            dataGridView12.Width += rowBtnColumn.Width;
            myLabel1.Width += rowBtnColumn.Width;
            Width += rowBtnColumn.Width;

            _sceneDefaultName[0] = g_rs_man.GetString("MidForm_Scene0", g_cul);

            _sceneDefaultName[1] = g_rs_man.GetString("MidForm_Scene1", g_cul);
            _sceneDefaultName[2] = g_rs_man.GetString("MidForm_Scene2", g_cul);
            _sceneDefaultName[3] = g_rs_man.GetString("MidForm_Scene3", g_cul);
            _sceneDefaultName[4] = g_rs_man.GetString("MidForm_Scene4", g_cul);
            _sceneDefaultName[5] = g_rs_man.GetString("MidForm_Scene5", g_cul);
            _sceneDefaultName[6] = g_rs_man.GetString("MidForm_Scene6", g_cul);
            _sceneDefaultName[7] = g_rs_man.GetString("MidForm_Scene7", g_cul);
            _sceneDefaultName[8] = g_rs_man.GetString("MidForm_Scene8", g_cul);
            myLabel1.MyText = g_rs_man.GetString("SceneView_List", g_cul);

            // Eight placeholder rows show default names 1 to 8; no Pid is set yet, so these rows
            // get their scene numbers only from a device update.
            int len = 8;
            for (int i = 0; i < len; i++)
            {
                int k = dataGridView12.Rows.Add();
                dataGridView12.Rows[k].Cells[1].Value = _sceneDefaultName[i + 1];
            }
            // Row 0 starts selected and the other seven unselected, matching a single-choice list.
            dataGridView12.Rows[0].Cells["checkbox"].Value = SelectedStatus.Selected;

            for (int i = 1; i < len; i++)
                dataGridView12.Rows[i].Cells["checkbox"].Value = SelectedStatus.NoSelected;

            dataGridView12.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        /// <summary>
        /// Clicking any cell of a row, not only the checkbox, toggles that row's selection.
        /// </summary>
        private void dataGridView1_CellContentClick(System.Object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                int cindex = GetCheckIndex();
                // A click on the row GetCheckIndex returns does nothing here, and also skips
                // hiding the parent.
                if (e.RowIndex == cindex)
                    return;

                var dcol = dataGridView12.Columns["checkbox"];
                // The toggle runs only when the "checkbox" column is a check box column; otherwise
                // the click just hides the parent.
                if (dcol is DataGridViewCheckBoxColumn)
                {
                    var cell = dataGridView12.Rows[e.RowIndex].Cells["checkbox"] as DataGridViewDisableCheckBoxCell;
                    if (!cell.Enabled) return;
                    if ((SelectedStatus)cell.Value == SelectedStatus.NoSelected)
                    {

                        cell.Value = SelectedStatus.Selected;
                        // Runs after the cell is set to Selected, so the other rows become
                        // NoSelected.
                        SetRadioButtonValue(cell);
                        CurrSelectIndex = e.RowIndex;
                    }
                    else
                    {
                        cell.Value = SelectedStatus.NoSelected;
                    }
                }
            }

            // The view lives inside a popup-like parent that is hidden after every click that
            // reaches this line, including header clicks.
            Parent.Visible = false;
        }

        /// <summary>
        /// Radio-button behaviour for the checkbox column: every other row gets the opposite of the
        /// given cell's value, and the given row's scene is sent to DevListView.
        /// </summary>
        private void SetRadioButtonValue(DataGridViewDisableCheckBoxCell cell)
        {
            DevListView controlSheet = Ixdenex.app.Service.ViewCollection.GetUserControl<DevListView>("devlistView");

            // For a cell just set to Selected this yields NoSelected for all other rows; for an
            // unselected cell the others would all become Selected.
            SelectedStatus selectvalue = (SelectedStatus)cell.Value;
            if (selectvalue == SelectedStatus.Selected) selectvalue = SelectedStatus.NoSelected;
            else selectvalue = SelectedStatus.Selected;

            for (int i = 0; i < dataGridView12.Rows.Count; i++)
            {
                var dcell = dataGridView12.Rows[i].Cells["checkbox"] as DataGridViewDisableCheckBoxCell;

                // The given cell is found by reference through Equals, so only that one row takes
                // the else branch.
                if (!dcell.Equals(cell))
                {
                    dcell.Value = selectvalue;
                }
                else
                {
                    var scid = (ushort)dataGridView12.Rows[i].Cells["Pid"].Value;
                    // A list from the device names its current scene (a load from Scene management, a control command): no second load.
                    if (scid != DevManager.CurrentDevice?.CurrSceneNum) controlSheet.SetSceneIndex(scid);
                }
            }
        }


        /// <summary>
        /// The subscribers of BtnClickEvent decide which button was hit and return a
        /// BtnClickEventType value; Reserve and Reset need no work in this view.
        /// </summary>
        private void dataGridView1_CellClick(System.Object sender, DataGridViewCellMouseEventArgs e)
        {
            int ret = 0;
            ret = BtnClickEvent?.Invoke(sender, e) ?? 0;
            if (ret == (int)BtnClickEventType.BtnEventReserve)
            {
            }
            else if (ret == (int)BtnClickEventType.BtnEventReset)
            {
            }
            else if (ret == (int)BtnClickEventType.BtnEventDownLoad)
            {

                int row = e.RowIndex;
                // Saving to a file accepts rows 0 to 8; loading from a file below accepts scenes 1 to 8.
                if (row < 0 || row > 8)
                { 
                    return;
                }
                // Download and UpLoad take the scene's number: the row's Pid (UpdateData puts scene i in row i-1).
                row = (ushort)dataGridView12.Rows[row].Cells["Pid"].Value;

                // The filter does not force the extension, so a name not ending in ".dat" is
                // dropped without a message.
                var saveFileDialog = new SaveFileDialog
                {
                    Filter = g_rs_man.GetString("MainForm_SceneFile", g_cul) + "(*.dat)|*.dat"
                };
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    if (saveFileDialog.FileName.EndsWith(".dat"))
                        DevManager.CurrentPresetInfo.Download(0, row, saveFileDialog.FileName);
            }
            else if (ret == (int)BtnClickEventType.BtnEventUpLoad)
            {
                // Any exception, from the row lookup, the dialog or the load itself, ends in the
                // generic Error_Data message.
                try
                {
                    // The check is on the scene number (0 is the live set), not the grid row: row 0 holds Scene 1.
                    int row = (ushort)dataGridView12.Rows[e.RowIndex].Cells["Pid"].Value;
                    if (row <= 0 || row > 8)
                    {
                        return;
                    }


                    var cfd = new OpenFileDialog
                    {
                        Filter = g_rs_man.GetString("MainForm_SceneFile", g_cul) + "(*.dat)|*.dat"
                    };
                    if (cfd.ShowDialog() == DialogResult.OK)
                        if (cfd.FileName.EndsWith(".dat"))
                            DevManager.CurrentPresetInfo.UpLoad(
                                row,
                                cfd.FileName,
                                BasicConfig.ModuleInfo.TopoKey);
                }
                catch
                {
                    MessageBoxEx2.Show(g_rs_man.GetString("Error_Data", g_cul));
                }
            }
        }

        /// <summary>
        /// Frees the designer components; the static DevManager and BtnClickEvent subscriptions are
        /// not touched here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
