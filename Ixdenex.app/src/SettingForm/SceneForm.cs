/*
 * Manages a device's scenes from a borderless dialog. On load it localises its labels, subscribes
 * to DevManager callbacks and requests two scene lists: the group list through GetPresetList and
 * the newer list through GetPresetNewInfo(0). Replies arrive only as events.
 * PresetManager_PresetGeted rebuilds every row with UpdateUi, Dev_PresetNewGeted clears or appends
 * rows with UpdateNewUi, and the add, delete, rename and set-default replies change single keyed
 * rows. Button handlers read the focused row and send requests, and the list changes only when a
 * matching reply event fires. The handlers share the rows in listView_Scenes, the _sceneName map,
 * the current-scene fields and the string table chosen by ChangeReource.
 */
#region NAMESPACE

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Ixdenex.app.Configuration;
using Ixdenex.app.Forms;
using Ixdenex.app.Presenters;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.Manager;
using Ixdenex.gui.Controls;

#endregion

namespace Ixdenex.app.SettingForm
{
    /// <summary>
    /// Dialog over two parallel scene lists. The group list (PresetGeted, UpdateUi) has rows
    /// addressed by position. The newer list (PresetNewGeted, UpdateNewUi) has rows keyed by item
    /// Name and mirrored in _sceneName. Every row keeps the same columns: 0 is the raw index
    /// (hidden, width 0), 1 is the index plus the "current" label, 2 is the name and 3 holds "√"
    /// when the scene is marked.
    /// </summary>
    public class SceneForm : Form
    {
        /// <summary>
        /// Id of the scene treated as current for the delete rule. UpdateUi sets it from the low
        /// byte of MsgTag and UpdateNewUi from the whole MsgTag. The delete button state and
        /// btnDel_Click compare column 0 of the focused row against it.
        /// </summary>
        private int _curSecenId;
        /// <summary>
        /// Holds the last group list received with CASCADE_DONE. It stays null until such a reply
        /// reaches UpdateUi, which reads it on every call.
        /// </summary>
        private GroupPresetInfoT _groupInfo;
        /// <summary>
        /// Focused row as last recorded by UpdateUi or the selection handler.
        /// </summary>
        private ListViewItem _lastItem;
        /// <summary>
        /// Fallback names for the group list, indexed by the same i that UpdateUi uses for
        /// PresetInfo. That loop starts at 1, so it does not read entry 0.
        /// </summary>
        private readonly string[] _sceneDefaultName =
        {
            Properties.Resources.MidForm_Scene0,
            Properties.Resources.MidForm_Scene1,
            Properties.Resources.MidForm_Scene2,
            Properties.Resources.MidForm_Scene3,
            Properties.Resources.MidForm_Scene4,
            Properties.Resources.MidForm_Scene5,
            Properties.Resources.MidForm_Scene6,
            Properties.Resources.MidForm_Scene7,
            Properties.Resources.MidForm_Scene8
        };

        /// <summary>
        /// Starts at 0xFF so no row matches before UpdateUi sets it. It is a ushort, so a decrement
        /// from 0 wraps to 65535 rather than going negative.
        /// </summary>
        private ushort _currentScene = 0XFF;
        /// <summary>
        /// Index-to-name map handed to the rename and add dialogs. Entries are added, renamed and
        /// removed together with the keyed rows of the newer list. It is emptied only when a
        /// PresetNewGeted reply has MsgNum 0.
        /// </summary>
        private Dictionary<int, String> _sceneName = new Dictionary<int, String>();

        #region MEMBER VARIABLE DECLARATION SECTION

        public bool BOperating = false;

        /// <summary>
        /// Row position of the focused item, or -1 before any selection. UpdateUi seeds it from
        /// _currentScene only while it is still -1.
        /// </summary>
        public int Index = -1;

        /// <summary>
        /// String table for every GetString call in this form, always paired with g_cul.
        /// </summary>
        private ResourceManager g_rs_man;


        /// <summary>
        /// Every branch of ChangeReource sets this to the thread's current culture, so only
        /// g_rs_man changes with the language setting.
        /// </summary>
        private System.Globalization.CultureInfo g_cul;

        #endregion MEMBER VARIABLE DECLARATION SECTION

        #region CONTROLS

        /// <summary>
        /// Released by Dispose(bool) when it is set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Owner-drawn details list. The click handlers parse column 0 as the scene id, except the
        /// group-list rename and recover paths, which use row position + 1.
        /// </summary>
        private CustListView listView_Scenes;
        private System.Windows.Forms.Button button_ModifyName;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.Button button_Load;
        private System.Windows.Forms.Button button_Open;
        private System.Windows.Forms.Button button_Download;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Button button_SetDefault;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button button_SetUnDefault;
        private System.Windows.Forms.Button button_Recover;
        private System.Windows.Forms.Button button_RecoverAll;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnRecover;

        #endregion CONTROLS

        /// <summary>
        /// The designer sets FormBorderStyle to None, so with ControlBox off the form has neither
        /// title bar nor system menu box.
        /// </summary>
        public SceneForm()
        {
            InitializeComponent();

            ControlBox = false;
        }

        /// <summary>
        /// Picks the string table from the configured language; any unrecognised value falls back
        /// to the French table. Handlers call it first because g_rs_man stays null until it has run
        /// once.
        /// </summary>
        private void ChangeReource()
        {
            // The string switch is exact and case-sensitive, so a value such as "en-us" falls
            // through to the default table.
            switch (DeviceConfig.SysConfig.Language)
            {
                case "en-US":
                    g_rs_man = Langs.en.ResourceManager;
                    g_cul = Thread.CurrentThread.CurrentCulture;
                    break;
                case "zh-CN":
                    g_rs_man = Langs.chs.ResourceManager;
                    g_cul = Thread.CurrentThread.CurrentCulture;
                    break;
                case "zh-CHT":
                    g_rs_man = Langs.cht.ResourceManager;
                    g_cul = Thread.CurrentThread.CurrentCulture;
                    break;
                default:
                    g_rs_man = Langs.fr.ResourceManager;
                    g_cul = Thread.CurrentThread.CurrentCulture;
                    break;
            }
        }

        /// <summary>
        /// Each subscription here has a matching removal in UnBindEvent, which runs from
        /// FormClosing. Keep the two lists paired so a closed form stops receiving device
        /// callbacks.
        /// </summary>
        private void BindEvent()
        {
            DevManager.PresetGeted                      += PresetManager_PresetGeted;
            DevManager.TopoUpLoaded                     += PresetManager_TopoUpLoaded;
            DevManager.TopoDownLoaded                   += PresetManager_TopoDownLoaded;
            DevManager.TopoLoaded                       += PresetManager_TopoLoaded;
            DevManager.DeviceLogoff                     += DevManager_DeviceLogoff;
            DevManager.TopoRecovered                    += PresetManager_TopoRecovered;
            // Recovering one scene and recovering all of them both end in the same reload of the
            // default topology.
            DevManager.TopoRecoveredAll                 += PresetManager_TopoRecovered;

            //
            // 新增事件绑定
            //
            DevManager.PresetNewGeted                   += Dev_PresetNewGeted;
            DevManager.PresetNewAdded                   += Dev_PresetNewAdded;
            DevManager.PresetNewDeleted                 += Dev_PresetNewDeleted;
            DevManager.PresetSetName                    += Dev_PresetSetName;
            DevManager.PresetSetDef                     += Dev_PresetSetDef;
            DevManager.PresetNameSeted                  += DevManager_PresetNameSeted;
        }

        private void DevManager_PresetNameSeted(object sender, NetEventArgs e)
        {
            
        }

        /// <summary>
        /// Items.ContainsKey matches on item Name, which only rows of the newer list set. So this
        /// handler, and the rename and delete handlers, ignore rows built by UpdateUi. On success
        /// the scene just set is loaded.
        /// </summary>
        private void Dev_PresetSetDef(object sender, NetEventArgs e)
        {
            // Only SUCCESS and CASCADE_DONE act on the reply. The two cascade progress results and
            // any failure are dropped silently.
            switch (e.Result)
            {
                case StrCode.STR_SUCCESS:
                case StrCode.STR_CASCADE_DONE:
                    {
                        // e.Obj is cast directly, so a reply carrying any other type throws
                        // InvalidCastException here.
                        PresetInfo preset = (PresetInfo)e.Obj;

                        string strCurIndex;
                        strCurIndex = preset.PresetIndex.ToString();

                        if (listView_Scenes.Items.ContainsKey(strCurIndex))
                        {
                            // PresetIndex is unsigned, so the parsed id lies in 0..65535.
                            int id = Convert.ToInt32(strCurIndex);

                            if (id >= 0)
                            {
                                // Loads the scene whose default flag was just confirmed. For
                                // example, a reply for PresetIndex 4 leads to LoadTopo(4).
                                DevManager.CurrentPresetInfo.LoadTopo(id);
                            }
                        }
                    }
                    break;
                case StrCode.STR_CASCADE_INPROCESS:
                case StrCode.STR_CASCADE_STARTED:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Applies the same delete rule as the selection handler: the row whose column 0 equals
        /// _curSecenId cannot be deleted. For example, with _curSecenId 2 the row showing 2
        /// disables delete and every other row enables it.
        /// </summary>
        private void Select_Changed(object sender, EventArgs e)
        {
            if (listView_Scenes.FocusedItem != null)
            {
                // Column 0 must parse as an integer, or Convert.ToInt32 throws FormatException.
                if (Convert.ToInt32(listView_Scenes.FocusedItem.SubItems[0].Text) == _curSecenId)
                {
                    btnDel.Enabled = false;  
                }         
                else
                {
                    btnDel.Enabled = true;  
                }
            }
        }

        /// <summary>
        /// Decodes the confirmed name as UTF-8, cuts it at the first NUL, and writes it into column
        /// 2 of the keyed row and into _sceneName.
        /// </summary>
        private void Dev_PresetSetName(object sender, NetEventArgs e)
        {
            switch (e.Result)
            {
                case StrCode.STR_SUCCESS:
                case StrCode.STR_CASCADE_DONE:
                    {
                        PresetInfo preset = (PresetInfo)e.Obj;

                        string strCurIndex;
                        strCurIndex = preset.PresetIndex.ToString();

                        if (listView_Scenes.Items.ContainsKey(strCurIndex))
                        {
                            // A name that fills all its bytes has no NUL and is shown whole.
                            int index = Encoding.UTF8.GetString(preset.PresetName).Trim().IndexOf('\0');
                            // Trim does not remove NUL characters, and both strings are trimmed in
                            // the same way, so the offset found above still applies here. For
                            // example, bytes "Hall" followed by NULs give index 4 and the name
                            // "Hall".
                            string name = Encoding.UTF8.GetString(preset.PresetName).Trim();
                            if (index >= 0) name = name.Remove(index);
                            listView_Scenes.Items[strCurIndex].SubItems[2].Text = name;
                            // Only an index the map already holds is updated; a rename reply never
                            // adds an entry.
                            if (_sceneName.ContainsKey(preset.PresetIndex))
                                _sceneName[preset.PresetIndex] = name;
                        }
                    }
                    break;
                case StrCode.STR_CASCADE_INPROCESS:
                case StrCode.STR_CASCADE_STARTED:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// On a confirmed delete the row and its name entry go together. The delete button state is
        /// then recomputed, because the focused row may have changed.
        /// </summary>
        private void Dev_PresetNewDeleted(object sender, NetEventArgs e)
        {
            switch (e.Result)
            {
                case StrCode.STR_SUCCESS:
                case StrCode.STR_CASCADE_DONE:
                    {
                        PresetInfo preset = (PresetInfo)e.Obj;

                        string strCurIndex;
                        strCurIndex = preset.PresetIndex.ToString();
     
                    if (listView_Scenes.Items.ContainsKey(strCurIndex))
                    {
                        // The row is removed by key, so only rows built by UpdateNewUi or the add
                        // handler can be removed here.
                        listView_Scenes.Items[strCurIndex].Remove();
                        _sceneName.Remove(preset.PresetIndex);
                        listView_Scenes.Invalidate();
                    }

                        if (listView_Scenes.FocusedItem != null)
                        {
                            if (Convert.ToInt32(listView_Scenes.FocusedItem.SubItems[0].Text) == _curSecenId)
                            {
                                btnDel.Enabled = false;
                            }
                            else
                            {
                                btnDel.Enabled = true;
                            }
                        }

                    }
                    break;
                case StrCode.STR_CASCADE_INPROCESS:
                case StrCode.STR_CASCADE_STARTED:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Uses g_rs_man without calling ChangeReource, so it depends on SceneForm_Load having run
        /// first. The current-scene label is set when DefaultStartUp equals the preset's own index.
        /// The check mark is set for any non-zero DefaultStartUp.
        /// </summary>
        private void Dev_PresetNewAdded(object sender, NetEventArgs e)
        {
            switch (e.Result)
            {
                case StrCode.STR_SUCCESS:
                case StrCode.STR_CASCADE_DONE:
                    {
                        var preset = (PresetInfo)e.Obj;

                        int index = preset.PresetIndex;
                        string curScene;
                        // Example: DefaultStartUp 3 on PresetIndex 3 shows "3" with the current
                        // label and a check mark. DefaultStartUp 3 on PresetIndex 5 shows plain
                        // "5" but is still checked, because 3 is non-zero.
                        if (preset.DefaultStartUp == preset.PresetIndex)
                        {
                            curScene = index.ToString();
                            curScene += g_rs_man.GetString("SceneForm_Current", g_cul);
                        }
                        else
                        {
                            curScene = index.ToString();
                        }

                        // Unlike the rename handler, this name is not trimmed before the NUL cut.
                        var name = Encoding.UTF8.GetString(preset.PresetName);
                        bool isDefault = Convert.ToBoolean(preset.DefaultStartUp);
                        int pos = name.IndexOf('\0');
                        if (pos >= 0) name = name.Remove(pos);
                        string isChecked = "";
                        if(isDefault)
                            isChecked = "√";
                        var item = new
                            ListViewItem(new[] {index.ToString(), curScene, name, isChecked}){Name = index.ToString()};

                        // A repeat of an index already listed is dropped. This also keeps
                        // _sceneName.Add from seeing that key twice.
                        if (!listView_Scenes.Items.ContainsKey(index.ToString()))
                        {
                            listView_Scenes.Items.Add(item);
                            _sceneName.Add(index, name);
                            // item.Index is valid only after Add, so the new row is scrolled into
                            // view after it is inserted.
                            listView_Scenes.EnsureVisible(item.Index);
                        }
                    }
                    break;
                case StrCode.STR_CASCADE_INPROCESS:
                case StrCode.STR_CASCADE_STARTED:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Add, delete and reset appear only once the newer list has answered. UpdateUi hides them
        /// again.
        /// </summary>
        private void Dev_PresetNewGeted(object sender, NetEventArgs e)
        {
            // Sets the string table before the failure message in the default branch can use it.
            ChangeReource();
            btnAdd.Visible = true;
            btnDel.Visible = true;
            btnRecover.Visible = true;

            switch (e.Result)
            {
                case StrCode.STR_SUCCESS:
                case StrCode.STR_CASCADE_DONE:
                    {
                        // The focused row position is remembered and restored after the refill if
                        // that position still exists. For example, focus on row 5 followed by a
                        // reply with 3 rows leaves focus unset.
                        int id = 0;
                        if (listView_Scenes.FocusedItem != null)
                            id = listView_Scenes.FocusedItem.Index;
                        // MsgNum 0 clears the rows and names; any other value appends to what is
                        // already listed.
                        if (e.MsgNum == 0)
                        {
                            listView_Scenes.Items.Clear();
                            _sceneName.Clear();
                        }

                        UpdateNewUi(e);
                        // id is 0 when nothing was focused, so any non-empty result then focuses
                        // the first row.
                        if (listView_Scenes.Items.Count > id)
                        {
                            listView_Scenes.FocusedItem = listView_Scenes.Items[id];
                            listView_Scenes.EnsureVisible(id);
                        }
                    }
                    break;
                // Progress results are ignored. Only the final success or done result touches the
                // list.
                case StrCode.STR_CASCADE_INPROCESS:
                case StrCode.STR_CASCADE_STARTED:
                    break;
                default:
                    MessageBoxEx2.Show(g_rs_man.GetString("MainForm_UploadTopoFailed", g_cul));
                    break;
            }
        }

        /// <summary>
        /// Removes each handler that BindEvent adds, including both registrations of the shared
        /// recover handler.
        /// </summary>
        private void UnBindEvent()
        {
            DevManager.PresetGeted                      -= PresetManager_PresetGeted;
            DevManager.TopoUpLoaded                     -= PresetManager_TopoUpLoaded;
            DevManager.TopoDownLoaded                   -= PresetManager_TopoDownLoaded;
            DevManager.TopoLoaded                       -= PresetManager_TopoLoaded;
            DevManager.DeviceLogoff                     -= DevManager_DeviceLogoff;
            DevManager.TopoRecovered                    -= PresetManager_TopoRecovered;
            DevManager.TopoRecoveredAll                 -= PresetManager_TopoRecovered;
            DevManager.PresetNewGeted                   -= Dev_PresetNewGeted;
            DevManager.PresetNewAdded                   -= Dev_PresetNewAdded;
            DevManager.PresetNewDeleted                 -= Dev_PresetNewDeleted;
            DevManager.PresetSetName                    -= Dev_PresetSetName;
            DevManager.PresetSetDef                     -= Dev_PresetSetDef;
            DevManager.PresetNameSeted                  -= DevManager_PresetNameSeted;
        }

        /// <summary>
        /// Disables the scene actions and the list. UpdateUi re-enables the list, and ShowButton
        /// re-enables these buttons when a device is present.
        /// </summary>
        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            button_ModifyName.Enabled = false;
            button_Save.Enabled = false;
            button_Load.Enabled = false;
            button_Download.Enabled = false;
            button_Open.Enabled = false;
            button_SetDefault.Enabled = false;
            listView_Scenes.Enabled = false;
        }

        /// <summary>
        /// Ignores e.Result, so every recover reply, successful or not, reloads the default
        /// topology.
        /// </summary>
        private void PresetManager_TopoRecovered(object sender, NetEventArgs e)
        {
            DevManager.CurrentVertex.LoadDefaultTopo();
        }

        /// <summary>
        /// Success and any cascade progress stay quiet. Every other result shows one failure
        /// message, chosen by BLoadTopo.
        /// </summary>
        private void PresetManager_TopoLoaded(object sender, NetEventArgs e)
        {
            ChangeReource();
            switch (e.Result)
            {
                case StrCode.STR_SUCCESS:
                case StrCode.STR_CASCADE_INPROCESS:
                case StrCode.STR_CASCADE_STARTED:
                case StrCode.STR_CASCADE_DONE:
                    break;
                default:
                    // BLoadTopo chooses between the load-failed and the download-failed message.
                    if (DevManager.BLoadTopo)
                        MessageBoxEx2.Show(g_rs_man.GetString("MainForm_DspLoadTopoFailed", g_cul));
                    else
                        MessageBoxEx2.Show(g_rs_man.GetString("MainForm_DownLoadTopoFailed", g_cul));
                    break;
            }
        }

        /// <summary>
        /// SUCCESS, INPROCESS and STARTED pass silently. Any other result shows the message that
        /// BLoadTopo selects, as in the load handler.
        /// </summary>
        private void PresetManager_TopoDownLoaded(object sender, NetEventArgs e)
        {
            ChangeReource();
            switch (e.Result)
            {
                case StrCode.STR_SUCCESS:
                case StrCode.STR_CASCADE_INPROCESS:
                case StrCode.STR_CASCADE_STARTED:
                    
                    break;
                default:
                    if (DevManager.BLoadTopo)
                        MessageBoxEx2.Show(g_rs_man.GetString("MainForm_DspLoadTopoFailed", g_cul));
                    else
                        MessageBoxEx2.Show(g_rs_man.GetString("MainForm_DownLoadTopoFailed", g_cul));
                    break;
            }
        }

        /// <summary>
        /// Any result other than SUCCESS, INPROCESS or STARTED shows the upload-failed message.
        /// </summary>
        private void PresetManager_TopoUpLoaded(object sender, NetEventArgs e)
        {
            ChangeReource();
            switch (e.Result)
            {
                case StrCode.STR_SUCCESS:
                case StrCode.STR_CASCADE_INPROCESS:
                case StrCode.STR_CASCADE_STARTED:
                    
                    break;
                default:
                    MessageBoxEx2.Show(g_rs_man.GetString("MainForm_UploadTopoFailed", g_cul));
                    break;
            }

            // Re-enables the form whatever the result was.
            Enabled = true;
        }

        /// <summary>
        /// Only SUCCESS and CASCADE_DONE reach UpdateUi, which tells the two apart itself.
        /// </summary>
        private void PresetManager_PresetGeted(object sender, NetEventArgs e)
        {
            ChangeReource();
            switch (e.Result)
            {
                case StrCode.STR_SUCCESS:
                case StrCode.STR_CASCADE_DONE:
                    UpdateUi(e);
                    break;
                case StrCode.STR_CASCADE_INPROCESS:
                case StrCode.STR_CASCADE_STARTED:
                    
                    break;
                default:
                    MessageBoxEx2.Show(g_rs_man.GetString("MainForm_UploadTopoFailed", g_cul));
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the group list. _groupInfo and _currentScene change only on CASCADE_DONE;
        /// otherwise the previous group info is redrawn. Example: a MsgTag low byte of 3 gives
        /// _currentScene 2, and the row whose PresetIndex is 3 gets the current label.
        /// </summary>
        public void UpdateUi(NetEventArgs e)
        {
            ChangeReource();
            btnAdd.Visible = false;
            btnDel.Visible = false;
            btnRecover.Visible = false;
            // Clears every row, keyed rows of the newer list included. _sceneName is left as it
            // is.
            listView_Scenes.Items.Clear();
            if (e.Result == StrCode.STR_CASCADE_DONE)
            {
                _groupInfo = (GroupPresetInfoT)e.Obj;
                _currentScene = (ushort) (e.MsgTag & 0xFF);
                _currentScene--;
            }
            // Set on every call, SUCCESS included, while _currentScene keeps its earlier value on
            // a SUCCESS reply. Example: MsgTag 0x0105 gives 5.
            _curSecenId = (ushort) (e.MsgTag & 0xFF);
            // Element 0 is skipped, so row r shows PresetInfo[r + 1]. That is why other handlers
            // turn a row position into an id with Index + 1.
            for (int i = 1; i < _groupInfo.PresetInfo.Length; i++)
            {
                string curScene;
                int index = _groupInfo.PresetInfo[i].PresetIndex;
                // _currentScene + 1 is an int, so the wrapped value 65535 becomes 65536 and
                // matches no PresetIndex. A low byte of 0 therefore marks no row as current.
                if (_currentScene + 1 == index)
                {
                    curScene = index.ToString();
                    curScene += g_rs_man.GetString("SceneForm_Current", g_cul);
                }
                else
                {
                    curScene = index.ToString();
                }

                var name = _groupInfo.PresetInfo[i].PresetHeader.PresetStr;
                bool isDefault = Convert.ToBoolean(_groupInfo.PresetInfo[i].DefaultStartUp);
                int pos = name.IndexOf('\0');
                if (pos >= 0) name = name.Remove(pos);
                // An empty decoded name falls back to the default name at the same position. For
                // example, i = 4 with an empty name shows _sceneDefaultName[4].
                if (string.IsNullOrEmpty(name))
                    name = _sceneDefaultName[i];
                string isChecked = "";
                if (isDefault)
                    isChecked = "√";
                var item = new
                    ListViewItem(new[] {index.ToString(), curScene, name, isChecked});
                listView_Scenes.Items.Add(item);
            }

            if (Index == -1)
            {
                // _currentScene is a ushort, so only the upper bound limits it here.
                if (_currentScene >= 0 && _currentScene <= 8)
                {
                    // Example: _currentScene 2 seeds Index 2, which focuses the third row, and
                    // that row shows PresetInfo[3].
                    Index = _currentScene;
                }
            }

            if (Index != -1)
            {
                // Index must be below the number of rows just added.
                listView_Scenes.Items[Index].Selected = true;
                listView_Scenes.FocusedItem = listView_Scenes.Items[Index];
                _lastItem = listView_Scenes.FocusedItem;
                // Runs the selection handler directly so the button state matches the restored
                // focus.
                SceneListView_SelectedIndexChanged(null, null);
            }
            
            // The list and the form are enabled at the end, so the form is usable again after any
            // group reply that reaches this point.
            listView_Scenes.Enabled = true;
            Enabled = true;
        }

        /// <summary>
        /// Unlike the group list, MsgTag is taken whole as the current scene id. The check column
        /// marks the row equal to that id, not a DefaultStartUp flag.
        /// </summary>
        public void UpdateNewUi(NetEventArgs e)
        {
            ChangeReource();
            // e.Obj must be a PresetInfo array. Its rows are appended in array order after any
            // rows already listed.
            var info = (PresetInfo[])e.Obj;
            _curSecenId = e.MsgTag;
            for (int i = 0; i < info.Length; i++)
            {
                string curScene;
                int index = info[i].PresetIndex;
                if (_curSecenId == info[i].PresetIndex)
                {
                    curScene = index.ToString();
                    curScene += g_rs_man.GetString("SceneForm_Current", g_cul);
                }
                else
                {
                    curScene = index.ToString();
                }

                var name = Encoding.UTF8.GetString(info[i].PresetName);
                bool isDefault = Convert.ToBoolean(info[i].PresetIndex == _curSecenId);
                int pos = name.IndexOf('\0');
                if (pos >= 0) name = name.Remove(pos);
                string isChecked = "";
                if (isDefault)
                    isChecked = "√";
                var item = new
                    ListViewItem(new[] {index.ToString(), curScene, name, isChecked}){Name = index.ToString()};
                // Indexes already listed are skipped for both the row and the _sceneName entry.
                // Replies with a non-zero MsgNum therefore add only indexes that are new.
                if (!listView_Scenes.Items.ContainsKey(index.ToString()))
                {
                    listView_Scenes.Items.Add(item);
                    _sceneName.Add(index, name);
                }
            }
        }

        /// <summary>
        /// Events are bound before the two list requests so that their replies are not missed.
        /// </summary>
        private void SceneForm_Load(object sender, EventArgs e)
        {
            ChangeReource();
            // In details view the small image list height sets the row height; the 2-pixel width
            // keeps the indent small.
            var tileImageList = new ImageList
            {
                ImageSize = new System.Drawing.Size(2, 18)
            };
            listView_Scenes.SmallImageList = tileImageList;
            // g_rs_man was set by the ChangeReource call above; the controls already exist because
            // the constructor ran InitializeComponent.
            Text = g_rs_man.GetString("SceneForm", g_cul);
            button_ModifyName.Text = g_rs_man.GetString("SceneForm_ModifyName", g_cul);
            button_Save.Text = g_rs_man.GetString("SceneForm_SavetoScene", g_cul);
            button_Load.Text = g_rs_man.GetString("SceneForm_LoadScene", g_cul);
            button_Open.Text = g_rs_man.GetString("SceneForm_Open", g_cul);
            button_Download.Text = g_rs_man.GetString("SceneForm_DownloadtoLocal", g_cul);
            button_SetDefault.Text = g_rs_man.GetString("SceneForm_SetDefault", g_cul);
            columnHeader1.Text = g_rs_man.GetString("SceneForm_Empty", g_cul);
            columnHeader2.Text = g_rs_man.GetString("SceneForm_ID", g_cul);
            columnHeader3.Text = g_rs_man.GetString("SceneForm_NameState", g_cul);
            columnHeader4.Text = g_rs_man.GetString("SceneForm_Default", g_cul);
            button_SetUnDefault.Text = g_rs_man.GetString("SceneForm_SetUnDefault", g_cul);
            button_Recover.Text = g_rs_man.GetString("SceneForm_Recover", g_cul);
            button_RecoverAll.Text = g_rs_man.GetString("SceneForm_RecoverAll", g_cul);
            btnDel.Text = g_rs_man.GetString("Scence_Del", g_cul);
            btnAdd.Text = g_rs_man.GetString("Scence_Add", g_cul);
            btnRecover.Text = g_rs_man.GetString("SceneForm_ResetDefalut", g_cul);

            // Both default buttons stay hidden here, though ShowButton still switches their
            // Enabled state.
            button_SetUnDefault.Visible = false;
            button_SetDefault.Visible = false;

            BindEvent();

            // If CurrentPresetInfo is null, neither list is requested and the list stays empty.
            if (DevManager.CurrentPresetInfo != null)
            {
                DevManager.CurrentPresetInfo.GetPresetList();
                Protocal.GetPresetNewInfo(0);
            }
        }

        private void ModifyNameBt_Click(object sender, EventArgs e)
        {
            if (listView_Scenes.FocusedItem == null) return;
            int id = -1;
            byte defaultId = 0;
            // The group list is addressed by row position + 1, while the newer list uses the index
            // in column 0. The rename is sent through both.
            id = listView_Scenes.FocusedItem.Index + 1;
            // The current mark is passed along so that renaming keeps it.
            if (listView_Scenes.FocusedItem.SubItems[3].Text.Trim() == "√") defaultId = 1;
            // The dialog gets the raw index from column 0, the shown name and the shared name map.
            var sceneName = new ThemeForm.SceneNameForm(listView_Scenes.FocusedItem.SubItems[0].Text, listView_Scenes.FocusedItem.SubItems[2].Text, _sceneName);

            if (sceneName.ShowDialog(this) == DialogResult.OK)
            {
                // 场景修改
                DevManager.CurrentPresetInfo.SetName(id, sceneName.NameTextBox.Text, defaultId, 0);


                // 新增场景修改
                PresetInfo info = new PresetInfo
                {
                    PresetIndex = Convert.ToUInt16(listView_Scenes.FocusedItem.SubItems[0].Text),
                    PresetName = DantePresenters.StringToBytes(16, sceneName.NameTextBox.Text)
                };
                // The row text changes only when the PresetSetName reply arrives and finds a keyed
                // row.
                Protocal.SetPresetName(info);
            }
        }

        /// <summary>
        /// Saves to the id parsed from column 0. For group rows this is the shown PresetIndex, not
        /// row position + 1.
        /// </summary>
        public void SaveBt_Click(object sender, EventArgs e)
        {
            if (listView_Scenes.FocusedItem == null) return;

            int id = Convert.ToInt32(listView_Scenes.FocusedItem.SubItems[0].Text);
            if (id >= 0)
                DevManager.CurrentPresetInfo.SaveAsTopo(id);
        }

        public void loadBt_Click(object sender, EventArgs e)
        {
            if (listView_Scenes.FocusedItem == null) return;

            // Column 0 holds the PresetIndex, so the row showing 3 loads scene 3.
            int id = Convert.ToInt32(listView_Scenes.FocusedItem.SubItems[0].Text);
            if (id >= 0)
                DevManager.CurrentPresetInfo.LoadTopo(id);
            // Marks parameters as unmodified as soon as the load is requested, without waiting for
            // its reply.
            ParmControl.ParamModified = false;
        }

        /// <summary>
        /// Sends a local .dat file to the selected scene. Any exception, including a bad file, ends
        /// in the Error_Data message.
        /// </summary>
        public void UploadBt_Click(object sender, EventArgs e)
        {
            try
            {
                ChangeReource();
                int id = -1;
                // This return is inside the try, so the handler exits quietly with no message.
                if (listView_Scenes.FocusedItem == null) return;
                id = Convert.ToInt32(listView_Scenes.FocusedItem.SubItems[0].Text);
                if (id >= 0)
                {
                    var openFileDialog = new OpenFileDialog
                    {
                        Filter = g_rs_man.GetString("MainForm_SceneFile", g_cul) + @"(*.dat)|*.dat"
                    };
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // EndsWith is case-sensitive, so a name ending in ".DAT" is not sent.
                        if (openFileDialog.FileName.EndsWith(".dat"))
                            DevManager.CurrentPresetInfo.UpLoad(id, openFileDialog.FileName, BasicConfig.ModuleInfo.TopoKey);
                    }
                }
            }
            catch
            {
                MessageBoxEx2.Show(g_rs_man.GetString("Error_Data", g_cul));
            }
        }

        /// <summary>
        /// Writes the selected scene from the device into a local .dat file.
        /// </summary>
        private void DownloadBt_Click(object sender, EventArgs e)
        {
            // Uses the same .dat filter and the same case-sensitive extension check as the open
            // handler. The first argument to Download is fixed at 0, and this handler has no
            // try/catch.
            int id = -1;
            ChangeReource();
            if (listView_Scenes.FocusedItem != null)
            {
                id = Convert.ToInt32(listView_Scenes.FocusedItem.SubItems[0].Text);
                if (id >= 0)
                {
                    var saveFileDialog = new SaveFileDialog
                    {
                        Filter = g_rs_man.GetString("MainForm_SceneFile", g_cul) + @"(*.dat)|*.dat"
                    };
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        if (saveFileDialog.FileName.EndsWith(".dat"))
                            DevManager.CurrentPresetInfo.Download(0, id, saveFileDialog.FileName);
                    }
                }
            }
        }

        /// <summary>
        /// Close raises FormClosing, which unbinds the device events before Dispose runs.
        /// </summary>
        private void ExitBt_Click(object sender, EventArgs e)
        {
            Close();
            Dispose();
        }

        private void SceneForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }


        public void SceneListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = -1;
            string status = "";
            if (listView_Scenes.FocusedItem != null)
            {
                index = listView_Scenes.FocusedItem.Index;
                // When focus is lost, Index keeps its last value, so ShowButton below still
                // receives the previous row position.
                Index = index;
                _lastItem = listView_Scenes.FocusedItem;
                status = listView_Scenes.FocusedItem.SubItems[3].Text.Trim();
            }
            // With nothing focused, status is empty, which enables set-default and disables
            // unset-default.
            ShowButton(Index, status);


            if (listView_Scenes.FocusedItem != null)
            {
                if (Convert.ToInt32(listView_Scenes.FocusedItem.SubItems[0].Text) == _curSecenId)
                {
                    btnDel.Enabled = false;
                }
                else
                {
                    btnDel.Enabled = true;
                }
            }
        }

        public void ShowButton(int index, string status)
        {
            // Without a current device, no button state changes at all.
            if (DevManager.CurrentDevice != null)
            {
                // currentId is fixed at -1. So an index of -1 (nothing focused yet) leaves these
                // buttons unchanged, and any other index enables them all.
                int currentId = -1;
                if (index == _currentScene && index == currentId) //resrce   
                {
                }
                else if (index != _currentScene && index == currentId) // empty
                {
                }
                else if (index == _currentScene && index != currentId) //Current
                {
                    button_ModifyName.Enabled = true;
                    button_Save.Enabled = true;
                    button_Load.Enabled = true;
                    button_Open.Enabled = true;
                    button_Download.Enabled = true;
                }
                else // customer  
                {
                    button_ModifyName.Enabled = true;
                    button_Save.Enabled = true;
                    button_Load.Enabled = true;
                    button_Open.Enabled = true;
                    button_Download.Enabled = true;
                }

                // Exactly one of set-default and unset-default is enabled, depending on the mark
                // in column 3.
                if (status == "√")
                {
                    button_SetDefault.Enabled = false;
                    button_SetUnDefault.Enabled = true;
                }
                else
                {
                    button_SetDefault.Enabled = true;
                    button_SetUnDefault.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Returns the live control, so a caller sees and can change the same rows this form
        /// maintains.
        /// </summary>
        public ListView GetListViewData()
        {
            return listView_Scenes;
        }

        /// <summary>
        /// Pairs with the BindEvent call in SceneForm_Load.
        /// </summary>
        private void SceneForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            UnBindEvent();
        }

        private void button_Default_Click(object sender, EventArgs e)
        {
            string name = "";
            string status = "";
            if (listView_Scenes.FocusedItem == null) return;
            // Column 0 must parse, or Convert.ToInt32 throws FormatException before any request is
            // sent.
            int id = Convert.ToInt32(listView_Scenes.FocusedItem.SubItems[0].Text);
            name = listView_Scenes.FocusedItem.SubItems[2].Text;
            status = listView_Scenes.FocusedItem.SubItems[3].Text.Trim();
            if (status != "√")
            {
                if (id >= 0)
                {
                    // Sent only for an unmarked row. The name is passed unchanged and the final
                    // argument is 1; the unset button sends 2.
                    DevManager.CurrentPresetInfo.SetName(id, name, 1, 1);
                }
            }
        }

        /// <summary>
        /// Sends an empty name and a final argument of 2 for the focused row's column-0 id.
        /// </summary>
        private void button_SetUnDefault_Click(object sender, EventArgs e)
        {
            string name = "";
            string status = "";
            if (listView_Scenes.FocusedItem == null) return;
            int id = Convert.ToInt32(listView_Scenes.FocusedItem.SubItems[0].Text);
            status = listView_Scenes.FocusedItem.SubItems[3].Text.Trim();
            if (status != "√")
            {
                if (id >= 0)
                {
                    DevManager.CurrentPresetInfo.SetName(id, name, 1, 2);
                }
            }
        }

        /// <summary>
        /// Column resizing is cancelled so that the hidden index column stays at width 0.
        /// </summary>
        private void listView_Scenes_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            if (e.ColumnIndex >= 0)
            {
                e.NewWidth = listView_Scenes.Columns[e.ColumnIndex].Width;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Uses row position + 1, as the group list does. With nothing focused, id stays -1 and
        /// nothing is sent. For example, the third row sends RecoverTopo with id 3.
        /// </summary>
        private void button_Recover_Click(object sender, EventArgs e)
        {
            int id = -1;
            if (listView_Scenes.FocusedItem != null)
                id = listView_Scenes.FocusedItem.Index + 1;
            if (id >= 0 && id <= 8)
            {
                DevManager.RecoverTopo(DevManager.Ip, 0, 0, (uint)id);
            }
        }

        private void button_RecoverAll_Click(object sender, EventArgs e)
        {
            // Acts on the whole device at DevManager.Ip. Its TopoRecoveredAll reply goes to the
            // same reload handler as a single recover.
            DevManager.RecoverAllTopo(DevManager.Ip);
        }

        /// <summary>
        /// This form adds the new row only in its PresetNewAdded handler, not here.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            var addForm = new SceneAddForm( _sceneName);
            addForm.ShowDialog();
        }

        /// <summary>
        /// The current scene cannot be deleted; btnDel.Enabled follows the same rule. The row is
        /// removed only when the PresetNewDeleted reply arrives.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            int id = -1;

            if (listView_Scenes.FocusedItem != null)
            {
                if (Convert.ToInt32(listView_Scenes.FocusedItem.SubItems[0].Text) == _curSecenId)
                {
                    return;
                }
                else
                {
                    id = Convert.ToInt32(listView_Scenes.FocusedItem.SubItems[0].Text);
                }
                if (id >= 0)
                {
                    PresetInfo preset = new PresetInfo()
                    {
                        PresetIndex = (ushort)id
                    };
                    // Sends only PresetIndex, with operation code 0x02 under INFO_SET_PRESET_NEW.
                    Protocal.SendData(DevManager.Ip, preset, Protocal.EInfoType.INFO_SET_PRESET_NEW, 0x02, 0, 0, 1);
                }
            }
        }

        /// <summary>
        /// Strips the check mark before parsing. Text with nothing but the mark, or with other
        /// non-digits, makes Convert.ToInt32 throw.
        /// </summary>
        private int GetId(string text)
        {
            if (text.Contains("√"))
            {
                string tempStr = text.Replace("√", "");
                return Convert.ToInt32(tempStr);
            }
            return Convert.ToInt32(text);
        }

        /// <summary>
        /// Sends the same request as delete with code 0x04 instead of 0x02, and it has no
        /// current-scene check.
        /// </summary>
        private void btnRecover_Click(object sender, EventArgs e)
        {
            int id = -1;

            if (listView_Scenes.FocusedItem != null)
            {
                id = Convert.ToInt32(listView_Scenes.FocusedItem.SubItems[0].Text);

                if (id >= 0)
                {
                    PresetInfo preset = new PresetInfo()
                    {
                        PresetIndex = (ushort)id
                    };
                    Protocal.SendData(DevManager.Ip, preset, Protocal.EInfoType.INFO_SET_PRESET_NEW, 0x04, 0, 0, 1);
                }
            }
        }

        /// <summary>
        /// Releases the designer container when it is set, then lets Form dispose its child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the list at the left and a column of buttons at the right. btnAdd,
        /// btnDel, btnRecover, the single-recover button and both default buttons start hidden.
        /// Apart from button clicks, the only events wired are Load, FormClosing, column resizing
        /// and list selection.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SceneForm));
            this.button_ModifyName = new System.Windows.Forms.Button();
            this.button_Save = new System.Windows.Forms.Button();
            this.button_Load = new System.Windows.Forms.Button();
            this.button_Open = new System.Windows.Forms.Button();
            this.button_Download = new System.Windows.Forms.Button();
            this.button_SetDefault = new System.Windows.Forms.Button();
            this.button_SetUnDefault = new System.Windows.Forms.Button();
            this.button_Recover = new System.Windows.Forms.Button();
            this.button_RecoverAll = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnRecover = new System.Windows.Forms.Button();
            this.listView_Scenes = new CustListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // button_ModifyName
            // 
            this.button_ModifyName.BackColor = System.Drawing.Color.White;
            this.button_ModifyName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_ModifyName.Location = new System.Drawing.Point(438, 181);
            this.button_ModifyName.Name = "button_ModifyName";
            this.button_ModifyName.Size = new System.Drawing.Size(92, 23);
            this.button_ModifyName.TabIndex = 1;
            this.button_ModifyName.Text = "修改";
            this.button_ModifyName.UseVisualStyleBackColor = true;
            this.button_ModifyName.Click += new System.EventHandler(this.ModifyNameBt_Click);
            // 
            // button_Save
            // 
            this.button_Save.BackColor = System.Drawing.Color.White;
            this.button_Save.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Save.Location = new System.Drawing.Point(438, 109);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(92, 23);
            this.button_Save.TabIndex = 2;
            this.button_Save.Text = "保存";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.SaveBt_Click);
            // 
            // button_Load
            // 
            this.button_Load.BackColor = System.Drawing.Color.White;
            this.button_Load.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Load.Location = new System.Drawing.Point(438, 37);
            this.button_Load.Name = "button_Load";
            this.button_Load.Size = new System.Drawing.Size(92, 23);
            this.button_Load.TabIndex = 3;
            this.button_Load.Text = "加载场景";
            this.button_Load.UseVisualStyleBackColor = true;
            this.button_Load.Click += new System.EventHandler(this.loadBt_Click);
            // 
            // button_Open
            // 
            this.button_Open.BackColor = System.Drawing.Color.White;
            this.button_Open.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Open.Location = new System.Drawing.Point(438, 145);
            this.button_Open.Name = "button_Open";
            this.button_Open.Size = new System.Drawing.Size(92, 23);
            this.button_Open.TabIndex = 4;
            this.button_Open.Text = "打开";
            this.button_Open.UseVisualStyleBackColor = true;
            this.button_Open.Click += new System.EventHandler(this.UploadBt_Click);
            // 
            // button_Download
            // 
            this.button_Download.BackColor = System.Drawing.Color.White;
            this.button_Download.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Download.Location = new System.Drawing.Point(438, 73);
            this.button_Download.Name = "button_Download";
            this.button_Download.Size = new System.Drawing.Size(92, 23);
            this.button_Download.TabIndex = 5;
            this.button_Download.Text = "另存为";
            this.button_Download.UseVisualStyleBackColor = true;
            this.button_Download.Click += new System.EventHandler(this.DownloadBt_Click);
            // 
            // button_SetDefault
            // 
            this.button_SetDefault.BackColor = System.Drawing.Color.White;
            this.button_SetDefault.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_SetDefault.Location = new System.Drawing.Point(331, 364);
            this.button_SetDefault.Name = "button_SetDefault";
            this.button_SetDefault.Size = new System.Drawing.Size(92, 23);
            this.button_SetDefault.TabIndex = 7;
            this.button_SetDefault.Text = "设置默认启动";
            this.button_SetDefault.UseVisualStyleBackColor = true;
            this.button_SetDefault.Visible = false;
            this.button_SetDefault.Click += new System.EventHandler(this.button_Default_Click);
            // 
            // button_SetUnDefault
            // 
            this.button_SetUnDefault.BackColor = System.Drawing.Color.White;
            this.button_SetUnDefault.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_SetUnDefault.Location = new System.Drawing.Point(438, 366);
            this.button_SetUnDefault.Name = "button_SetUnDefault";
            this.button_SetUnDefault.Size = new System.Drawing.Size(92, 22);
            this.button_SetUnDefault.TabIndex = 8;
            this.button_SetUnDefault.Text = "取消默认启动";
            this.button_SetUnDefault.UseVisualStyleBackColor = true;
            this.button_SetUnDefault.Visible = false;
            this.button_SetUnDefault.Click += new System.EventHandler(this.button_SetUnDefault_Click);
            // 
            // button_Recover
            // 
            this.button_Recover.BackColor = System.Drawing.Color.White;
            this.button_Recover.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Recover.Location = new System.Drawing.Point(12, 367);
            this.button_Recover.Name = "button_Recover";
            this.button_Recover.Size = new System.Drawing.Size(112, 22);
            this.button_Recover.TabIndex = 9;
            this.button_Recover.Text = "恢复场景（删除）";
            this.button_Recover.UseVisualStyleBackColor = true;
            this.button_Recover.Visible = false;
            this.button_Recover.Click += new System.EventHandler(this.button_Recover_Click);
            // 
            // button_RecoverAll
            // 
            this.button_RecoverAll.BackColor = System.Drawing.Color.White;
            this.button_RecoverAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_RecoverAll.Location = new System.Drawing.Point(438, 325);
            this.button_RecoverAll.Name = "button_RecoverAll";
            this.button_RecoverAll.Size = new System.Drawing.Size(92, 23);
            this.button_RecoverAll.TabIndex = 10;
            this.button_RecoverAll.Text = "恢复出厂设置";
            this.button_RecoverAll.UseVisualStyleBackColor = true;
            this.button_RecoverAll.Click += new System.EventHandler(this.button_RecoverAll_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAdd.Location = new System.Drawing.Point(438, 217);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(92, 23);
            this.btnAdd.TabIndex = 11;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Visible = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDel
            // 
            this.btnDel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnDel.Location = new System.Drawing.Point(438, 253);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(92, 23);
            this.btnDel.TabIndex = 11;
            this.btnDel.Text = "删除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Visible = false;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnRecover
            // 
            this.btnRecover.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnRecover.Location = new System.Drawing.Point(438, 289);
            this.btnRecover.Name = "btnRecover";
            this.btnRecover.Size = new System.Drawing.Size(92, 23);
            this.btnRecover.TabIndex = 12;
            this.btnRecover.Text = "恢复默认场景";
            this.btnRecover.UseVisualStyleBackColor = true;
            this.btnRecover.Visible = false;
            this.btnRecover.Click += new System.EventHandler(this.btnRecover_Click);
            // 
            // listView_Scenes
            // 
            this.listView_Scenes.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this.listView_Scenes.AutoArrange = false;
            this.listView_Scenes.BackColor = System.Drawing.Color.FromArgb(231, 231, 239);
            this.listView_Scenes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listView_Scenes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listView_Scenes.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listView_Scenes.ForeColor = System.Drawing.SystemColors.ControlText;
            this.listView_Scenes.FullRowSelect = true;
            this.listView_Scenes.HeadBorderColor = System.Drawing.Color.Black;
            this.listView_Scenes.HeadColor = System.Drawing.Color.FromArgb(174, 184, 190);
            this.listView_Scenes.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView_Scenes.HideSelection = false;
            this.listView_Scenes.Location = new System.Drawing.Point(12, 27);
            this.listView_Scenes.MultiSelect = false;
            this.listView_Scenes.Name = "listView_Scenes";
            this.listView_Scenes.OwnerDraw = true;
            this.listView_Scenes.ShowGroups = false;
            this.listView_Scenes.ShowItemToolTips = true;
            this.listView_Scenes.Size = new System.Drawing.Size(407, 322);
            this.listView_Scenes.TabIndex = 0;
            this.listView_Scenes.TileSize = new System.Drawing.Size(100, 80);
            this.listView_Scenes.UseCompatibleStateImageBehavior = false;
            this.listView_Scenes.View = System.Windows.Forms.View.Details;
            this.listView_Scenes.VirtualListSize = 11;
            this.listView_Scenes.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.listView_Scenes_ColumnWidthChanging);
            this.listView_Scenes.SelectedIndexChanged += new System.EventHandler(this.SceneListView_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "empty";
            this.columnHeader1.Width = 0;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "ID/状态";
            this.columnHeader2.Width = 86;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "名称";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 151;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "默认启动项";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 150;
            // 
            // SceneForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(174, 184, 190);
            this.ClientSize = new System.Drawing.Size(552, 400);
            this.Controls.Add(this.btnRecover);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.button_ModifyName);
            this.Controls.Add(this.button_RecoverAll);
            this.Controls.Add(this.listView_Scenes);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.button_Load);
            this.Controls.Add(this.button_Recover);
            this.Controls.Add(this.button_SetUnDefault);
            this.Controls.Add(this.button_Download);
            this.Controls.Add(this.button_Open);
            this.Controls.Add(this.button_SetDefault);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SceneForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "场景管理";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SceneForm_FormClosing);
            this.Load += new System.EventHandler(this.SceneForm_Load);
            this.ResumeLayout(false);
        }
    }
}
