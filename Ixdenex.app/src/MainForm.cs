/*
 * The main window builds the device views and menus when it is constructed, then reacts to
 * device-manager events and toolbar clicks. ChangeReource picks a resource manager from the
 * configured language, and ChangeLanguage then reads every menu and status text through it.
 * Handlers that show localized text read g_rs_man, so it must already be set by then. The input
 * and output channel strips sit in sliding panels that the four quick buttons move a page at a
 * time. Every move or slide event ends by recomputing which of those buttons are enabled, and the
 * GPIO status buttons are recoloured from incoming sensor level bytes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Ixdenex.app.Configuration;
using Ixdenex.app.Containers;
using Ixdenex.app.Forms;
using Ixdenex.app.Langs;
using Ixdenex.app.Properties;
using Ixdenex.app.Service;
using Ixdenex.app.SettingForm;
using Ixdenex.app.View.SimpleView;
using static Ixdenex.bas.Configuration.BasicConfig;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.Helper;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Controls.Popup;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app
{
    public partial class MainForm : Form
    {
        #region property

        public SmartPanel panelInput;
        public SmartPanel panelOutput;
        public UPanel panel_USB;
        /// <summary>
        /// Gap in pixels between a toolbar button's bottom edge and the popup shown beneath it.
        /// </summary>
        private const int ShowPadding = 4;
        /// <summary>
        /// Width in pixels counted for each channel strip in both the input and output panels;
        /// strip counts are multiplied by it to get the scrollable width, e.g. 12 strips give 12 *
        /// 66 = 792.
        /// </summary>
        private readonly int _inputViewWidth = 66;
        private readonly bool _isHaveBorder = true;
        /// <summary>
        /// Length of the _rData buffer allocated once in the constructor.
        /// </summary>
        private readonly int _rsize = 3072;
        public SmartPanel quickInputPanel;
        public SmartPanel quickOutputPanel;
        /// <summary>
        /// UpdateGpioLevelData indexes this list from 0 to 7, so it must hold at least eight
        /// buttons before the first GPIO event arrives.
        /// </summary>
        private List<CheckedButton> _btnGpioStatus = new List<CheckedButton>();
        private DevListView _devListView;
        private DevListViewOem _devListViewOem;
        private readonly NotifyValue<bool> _isSysMute = new NotifyValue<bool>();
        private List<byte> _localBuf = new List<byte>();
        private Popup _loginPopup;
        private FormWindowState _oldWinState = FormWindowState.Normal;
        private readonly bool _isShowQuickControl = true;
        private LoginView _myLoginView;
        private List<CheckedButton> _mBtnQuickInput = new List<CheckedButton>();
        private List<CheckedButton> _mBtnQuickOutput = new List<CheckedButton>();
        private SceneView _sceneView;
        private Popup _sceneViewPopup;
        private Popup _searchPopup;
        private ResourceManager g_rs_man;
        /// <summary>
        /// Culture passed to every GetString call; each branch of ChangeReource sets it to the
        /// current thread's culture.
        /// </summary>
        private CultureInfo g_cul;
        private ViewContainer _inputContainer;
        private ViewContainer _outputContainer;
        private MainView _panelDetail;
        private byte[] _rData;
        private ReConnectForm _rForm;
        private BaseView _mixerView;

        #endregion

        #region controls

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel labelUserStatus;
        private System.Windows.Forms.ToolStripStatusLabel labelDevStatus;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Progress;
        private Ixdenex.gui.UserControls.UToolStripProgressBar progressBarInfo2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripLicenceStatus;
        private System.Windows.Forms.ToolStripStatusLabel label_DSPStatus;
        private System.Windows.Forms.ToolStripStatusLabel label_DSPStatus2;
        private Ixdenex.gui.UserControls.CheckedButton radioCheckButton_M;
        private Ixdenex.gui.UserControls.CheckedButton radioCheckButton1;
        private Ixdenex.gui.UserControls.CheckedButton radioCheckButton2;
        private Ixdenex.gui.UserControls.CheckedButton radioCheckButton3;
        private Ixdenex.gui.UserControls.CheckedButton radioCheckButton4;
        private Ixdenex.gui.UserControls.CheckedButton radioCheckButton5;
        private Ixdenex.gui.UserControls.CheckedButton radioCheckButton11;
        private Ixdenex.gui.UserControls.CheckedButton radioCheckButton8;
        private Ixdenex.gui.UserControls.CheckedButton radioCheckButton7;
        private Ixdenex.gui.UserControls.CheckedButton radioCheckButton9;
        private Ixdenex.gui.UserControls.CheckedButton radioCheckButton6;
        private Ixdenex.gui.UserControls.CheckedButton radioCheckButton10;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton8;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton5;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton7;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton1;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton6;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton2;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton3;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton4;
        private Ixdenex.gui.UserControls.CheckedButton radioCheckButton_disTip;
        private Ixdenex.gui.UserControls.CheckedButton radioCheckButton_showTipOut;
        private System.Windows.Forms.Panel pnlGpio;
        private System.Windows.Forms.Label label1;
        public Ixdenex.gui.UserControls.UPanel panelPlay;
        public Ixdenex.gui.UserControls.UPanel panelTel;
        private Ixdenex.gui.UserControls.CheckedButton inUp;
        private Ixdenex.gui.UserControls.CheckedButton inDown;
        private Ixdenex.gui.UserControls.CheckedButton outUp;
        private Ixdenex.gui.UserControls.CheckedButton outDown;
        private System.Windows.Forms.Panel panelMenu;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem dsafToolStripMenuItem;
        private System.Windows.Forms.ToolStrip mainMenu;
        private Ixdenex.gui.UserControls.UToolStripMenuItem ToolStripMenuItem_File;
        private Ixdenex.gui.UserControls.UToolStripMenuItem ToolStripMenuItem_language;
        public Ixdenex.gui.UserControls.UToolStripMenuItem ToolStripMenuItem_New;
        public Ixdenex.gui.UserControls.UToolStripMenuItem ToolStripMenuItem_Open;
        private Ixdenex.gui.UserControls.UToolStripMenuItem ToolStripMenuItem_Save;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private Ixdenex.gui.UserControls.UToolStripMenuItem ToolStripMenuItem_CN;
        private Ixdenex.gui.UserControls.UToolStripMenuItem ToolStripMenuItem_EN;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_CHT;
        private Ixdenex.gui.UserControls.UToolStripMenuItem ToolStripMenuItem_Exit;
        private Ixdenex.gui.UserControls.UToolStripMenuItem toolStrip_Set;
        private System.Windows.Forms.ToolStripMenuItem toolStrip_CCGen;
        public System.Windows.Forms.ToolStripMenuItem toolStrip_Panel;
        public System.Windows.Forms.ToolStripMenuItem toolStrip_DevSet;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStrip_Link;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_SimpleMode;
        private System.Windows.Forms.ToolStripMenuItem toolStrip_Windows;
        private System.Windows.Forms.ToolStripMenuItem toolStrip_OpenAll;
        private System.Windows.Forms.ToolStripMenuItem toolStrip_OpenInput;
        private System.Windows.Forms.ToolStripMenuItem toolStrip_OpenOutput;
        private System.Windows.Forms.ToolStripMenuItem toolStrip_OpenSearchList;
        private System.Windows.Forms.ToolStripMenuItem toolStrip_Help;
        private System.Windows.Forms.ToolStripMenuItem toolStrip_HelpFile;
        private System.Windows.Forms.ToolStripMenuItem toolStrip_Register;
        public System.Windows.Forms.ToolStripMenuItem toolStrip_Upgrade;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem toolStrip_About;
        private Ixdenex.gui.Controls.MyToolStripLabel progressBarInfo;
        public System.Windows.Forms.ToolStripButton lockBtn;
        public System.Windows.Forms.ToolStripButton SceneBtn;
        public System.Windows.Forms.ToolStripButton ConnectBtn;
        public System.Windows.Forms.ToolStripButton SearchBtn;
        public System.Windows.Forms.ToolStripButton Button_SaveSence;
        private Ixdenex.gui.UserControls.UToolStripProgressBar progressBarInfoOem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_FR;
        private System.Windows.Forms.Panel pnlMixer;
        private System.Windows.Forms.ToolStripMenuItem toolStrip_full;
        private System.Windows.Forms.ToolStripMenuItem toolStrip_USB;

        #endregion

        #region Construction

        /// <summary>
        /// The panels and quick panels are dereferenced right after DevViewInit and MenuUiInit, so
        /// they must already exist by then or these lines throw.
        /// </summary>
        public MainForm()
        {
            // This combination of style flags gives double-buffered, fully user-painted drawing,
            // which reduces flicker.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            _rData = new byte[_rsize];
            InitializeComponent();
            // Swaps the designer font's family for the global one while keeping its size.
            Font = new Font(DevManager.GlobalFont.FontFamily, Font.Size);
            DevViewInit();
            MenuUiInit();
            Resize += Form_Resize;
            progressBarInfo.DoubleClick += ConStatusLable_DClick;
            mainMenu.Paint += Menu_paint;
            // Both slide events recompute the enabled state of the quick scroll buttons.
            panelInput.SlideEvent += PanelSlideHandle;
            panelOutput.SlideEvent += PanelSlideHandle;
            quickInputPanel.BackColor = ConfigHelper.GetColor(DeviceConfig.SysConfig.InViewColor);
            quickOutputPanel.BackColor = ConfigHelper.GetColor(DeviceConfig.SysConfig.OutViewColor);
            BackColor = ConfigHelper.GetColor(DeviceConfig.SysConfig.MainColor);
            SetGpioView(!ModuleInfo.IsHavePower);
            // ChangeLanguage only hides this item again in single-language mode, so after this
            // line it stays hidden.
            ToolStripMenuItem_FR.Visible = false;
        }

        /// <summary>
        /// GetType with false returns null instead of throwing when the name is not found in this
        /// assembly, and that result is passed on to GetViewData as it is.
        /// </summary>
        private void MixerViewInit()
        {
            pnlMixer.SizeChanged += PnlMixer_SizeChanged;
            _mixerView = ViewCollection.GetView<MixerViewControl>();
            MatrixParm parm = new MatrixParm()
            {
                CurInIndex = 1,
                CurOutIndex = 1,
                TotalOutnum = 34,
                TotalInNum = 39
            };
            // An empty split list is passed to GetViewData.
            List<int> _splitNumber = new List<int>();
            Type ty = Assembly.GetExecutingAssembly().GetType("Ixdenex.app.View.SimpleView.MatrixMixerViewData", false);
            _mixerView.ViewData = ViewDataService.GetViewData(ty, parm, _splitNumber);
            // The view becomes pnlMixer's first child, which PnlMixer_SizeChanged stretches to
            // fill the panel.
            pnlMixer.Controls.Add(_mixerView);
        }

        private void PnlMixer_SizeChanged(object sender, EventArgs e)
        {
            // Only the first child is resized; the count check makes an empty panel a no-op.
            if (pnlMixer.Controls.Count > 0) pnlMixer.Controls[0].Size = pnlMixer.Size;
        }

        /// <summary>
        /// Maps the configured language string to one of four resource managers. A switch on a null
        /// string falls to default, so null, empty or unknown codes such as "de-DE" all get the
        /// French resources.
        /// </summary>
        private void ChangeReource()
        {
            switch (DeviceConfig.SysConfig.Language)
            {
                case "en-US":
                    g_rs_man = en.ResourceManager;
                    g_cul = Thread.CurrentThread.CurrentCulture;
                    break;

                case "zh-CN":
                    g_rs_man = chs.ResourceManager;
                    g_cul = Thread.CurrentThread.CurrentCulture;
                    break;

                case "zh-CHT":
                    g_rs_man = cht.ResourceManager;
                    g_cul = Thread.CurrentThread.CurrentCulture;
                    break;

                default:
                    g_rs_man = fr.ResourceManager;
                    g_cul = Thread.CurrentThread.CurrentCulture;
                    break;
            }
        }

        // ReSharper disable once InconsistentNaming
        private void ChangeLanguage()
        {
            ChangeReource();
            // ChangeReource must run first because every GetString call below reads g_rs_man.
            Multilanguage.ChangeLanguage(this);
            ToolStripMenuItem_SimpleMode.Text = g_rs_man.GetString("Simple_Mode", g_cul);
            toolStrip_Panel.Text = g_rs_man.GetString("PanelForm_Title", g_cul);
            toolStrip_full.Text = g_rs_man.GetString("MainForm_Full", g_cul);
            ToolStripMenuItem_language.Text = g_rs_man.GetString("MainForm_Lang", g_cul);
            SearchBtn.Text = g_rs_man.GetString("DevForm", g_cul);
            ConnectBtn.Text = g_rs_man.GetString("DevForm_Connect", g_cul);
            SceneBtn.Text = g_rs_man.GetString("CCForm_Scene", g_cul);
            Button_SaveSence.Text = g_rs_man.GetString("DevList_SaveSence", g_cul);
            // A checked lock button shows the unlock label, and an unchecked one shows the lock
            // label.
            lockBtn.Text = lockBtn.Checked ? g_rs_man.GetString("MENU_UnLock", g_cul) : g_rs_man.GetString("MENU_Lock", g_cul);
            toolStrip_USB.Text=g_rs_man.GetString("MainForm_Usb",g_cul);
            ToolStripMenuItem_File.Text = g_rs_man.GetString("MainForm_File", g_cul);
            ToolStripMenuItem_New.Text = g_rs_man.GetString("MainForm_New", g_cul);
            ToolStripMenuItem_Open.Text = g_rs_man.GetString("MainForm_Open", g_cul);
            ToolStripMenuItem_Save.Text = g_rs_man.GetString("MainForm_Save", g_cul);
            ToolStripMenuItem_Exit.Text = g_rs_man.GetString("MainForm_Exit", g_cul);
            toolStrip_Set.Text = g_rs_man.GetString("MainForm_Set", g_cul);
            toolStrip_CCGen.Text = g_rs_man.GetString("MainForm_CCGen", g_cul);
            toolStrip_DevSet.Text = g_rs_man.GetString("MainForm_DevSet", g_cul);
            toolStrip_Link.Text = g_rs_man.GetString("MainForm_Link", g_cul);
            toolStrip_Windows.Text = g_rs_man.GetString("MainForm_Windows", g_cul);
            toolStrip_OpenInput.Text = g_rs_man.GetString("MainForm_OpenAllChecked", g_cul);
            toolStrip_OpenAll.Text = g_rs_man.GetString("MainForm_OpenInputChecked", g_cul);
            toolStrip_OpenOutput.Text = g_rs_man.GetString("MainForm_OpenOutputChecked", g_cul);
            toolStrip_OpenSearchList.Text = g_rs_man.GetString("MainForm_OpenSearchListHidden", g_cul);
            toolStrip_Help.Text = g_rs_man.GetString("MainForm_Help", g_cul);
            toolStrip_Register.Text = g_rs_man.GetString("MainForm_Register", g_cul);
            toolStrip_HelpFile.Text = g_rs_man.GetString("MainForm_HelpFile", g_cul);
            toolStrip_Upgrade.Text = g_rs_man.GetString("MainForm_Upgrade", g_cul);
            toolStrip_About.Text = g_rs_man.GetString("MainForm_About", g_cul);
            // The child views are relabelled only if they have already been created.
            if (_sceneView != null) _sceneView.ChangeLanguage();
            if (_myLoginView != null) _myLoginView.ChangeLanguage();

            // A connected device's trimmed alias becomes the title unless IsDefName is set.
            // Otherwise the name and version are each blanked by their hide flag and joined by a
            // space, so with both hidden the title is a single space.
            if (DevManager.CurrentDevice != null && !DeviceConfig.SysConfig.IsDefName)
                Text = DevManager.CurrentDevice.DevInfo.MainCtrlInfo.MainCtrlAlias.Trim();
            else
                Text = (!DeviceConfig.SysConfig.IsHideSoftwareName ? ModuleInfo.VersionName : "") + " " +
                       (!DeviceConfig.SysConfig.IsHideSoftwareVer ? DeviceConfig.SysConfig.DevMainVersion : "");

            // The user name and IP are appended directly to the resource text; this branch needs
            // CurrentUser and CurrentDevice to be non-null whenever ConnState is true.
            labelUserStatus.Text = DevManager.ConnState
                ? g_rs_man.GetString("MainForm_StatusLogin", g_cul) + DevManager.CurrentUser.Name
                : g_rs_man.GetString("MainForm_StatusUnLogin", g_cul);
            labelDevStatus.Text = DevManager.ConnState
                ? g_rs_man.GetString("MainForm_StatusLink", g_cul) + DevManager.CurrentDevice.Ip
                : g_rs_man.GetString("MainForm_StatusUnlink", g_cul);
            // While connected, the progress label shows only the bare IP.
            progressBarInfo.MyText = DevManager.ConnState
                ? DevManager.CurrentDevice.Ip.ToString()
                : g_rs_man.GetString("MainForm_StatusUnlink", g_cul);
            if (DeviceConfig.SysConfig.SignleLanguage)
            {
                ToolStripMenuItem_CN.Visible = false;
                ToolStripMenuItem_EN.Visible = false;
                ToolStripMenuItem_CHT.Visible = false;
                ToolStripMenuItem_FR.Visible = false;
            }
            else
            {
                // Each item's Tag holds a language code compared with the configured one, so the
                // item whose tag matches is checked; a null Tag would make ToString throw.
                ToolStripMenuItem_CN.Checked = ToolStripMenuItem_CN.Tag.ToString() == DeviceConfig.SysConfig.Language;
                ToolStripMenuItem_EN.Checked = ToolStripMenuItem_EN.Tag.ToString() == DeviceConfig.SysConfig.Language;
                ToolStripMenuItem_CHT.Checked = ToolStripMenuItem_CHT.Tag.ToString() == DeviceConfig.SysConfig.Language;
                ToolStripMenuItem_FR.Checked = ToolStripMenuItem_FR.Tag.ToString() == DeviceConfig.SysConfig.Language;
            }
        }

        #endregion Construction

        #region event

        /// <summary>
        /// Double-clicking the connection label logs off when a device is current. LogoutSelf is
        /// set before LoginOff, so it is already true while the logout is handled. With no device,
        /// it acts like a click on Connect, and PerformClick passes ConnectBtn as sender.
        /// </summary>
        private void ConStatusLable_DClick(object sender, EventArgs e)
        {
            if (DevManager.CurrentDevice != null)
            {
                _devListView.LogoutSelf = true;
                DevManager.LoginOff();
            }
            else
            {
                ConnectBtn.PerformClick();
            }
        }

        /// <summary>
        /// The device is logged off whatever the outcome; only Update_Complete is reported as
        /// success, and any other result shows the failure message.
        /// </summary>
        private void DevManager_UpdateDev(object sender, NetEventArgs e)
        {
            DevManager.LoginOff();
            if (e.Result == StrCode.Update_Complete)
                MessageBoxEx2.Show(g_rs_man.GetString("MainForm_UpgradeComplete", g_cul));
            else
                MessageBoxEx2.Show(g_rs_man.GetString("MainForm_UpgradeDevfail", g_cul));
        }

        /// <summary>
        /// e.Obj is cast straight to LicenceInfo. Status 0 clears the label, and any nonzero status
        /// shows the key-lock text.
        /// </summary>
        private void DevManager_GetLicenced(object sender, NetEventArgs e)
        {
            if (((LicenceInfo)e.Obj).Status == 0)
            {
                toolStripLicenceStatus.Text = "";
            }
            else
            {
                toolStripLicenceStatus.Text = Resources.RegisterForm_KeyLock;
            }
        }

        /// <summary>
        /// Reads the first eight level bytes, so the list needs at least eight entries. Each
        /// button's disabled colour is set from its byte, and the button is invalidated so the new
        /// colour is painted.
        /// </summary>
        public void UpdateGpioLevelData(object obj, NetEventArgs e)
        {
            if (e?.Obj == null) return;
            List<byte> list = e.Obj as List<byte>;

            for (int i = 0; i < 8; i++)
            {
                switch (list[i])
                {
                    //低电平低于正常
                    case (byte)SensorStatusType.LowAlarmValue:
                        _btnGpioStatus[i].UnEnabledColor = System.Drawing.Color.Red;
                        break;

                    //低电平值正常
                    case (byte)SensorStatusType.LowNormalValue:
                        _btnGpioStatus[i].UnEnabledColor = System.Drawing.Color.Pink;
                        break;
                    //高电平高于正常

                    case (byte)SensorStatusType.HighAlarmVaalue:
                        _btnGpioStatus[i].UnEnabledColor = System.Drawing.Color.Green;
                        break;
                    //高电平值正常
                    case (byte)SensorStatusType.HighNormalValue:
                        _btnGpioStatus[i].UnEnabledColor = System.Drawing.Color.LightGreen;
                        break;

                    // An unrecognised level byte shows as gray.
                    default:
                        _btnGpioStatus[i].UnEnabledColor = System.Drawing.Color.Gray;
                        break;
                }
                _btnGpioStatus[i].Invalidate();
            }
        }

        /// <summary>
        /// Walks the control tree depth-first, giving every descendant the global font family at
        /// its own current size.
        /// </summary>
        private void ChangeFontSize(Control.ControlCollection parent)
        {
            foreach (Control child in parent)
            {
                child.Font = new Font(DevManager.GlobalFont.FontFamily, child.Font.Size);
                if (child.HasChildren)
                {
                    ChangeFontSize(child.Controls);
                }
            }
        }

        /// <summary>
        /// Passing true shows the lock_off image and the unlock label; passing false shows lock_on
        /// and the lock label.
        /// </summary>
        public void SetLockImg(bool isLockImg)
        {
            if (lockBtn != null)
                lockBtn.Image = isLockImg ? Resources.new_lock_off : Resources.new_lock_on;
            lockBtn.Text = isLockImg ? g_rs_man.GetString("MENU_UnLock", g_cul) : g_rs_man.GetString("MENU_Lock", g_cul);
        }

        /// <summary>
        /// Pages the input strip one panel width forward, clamped so that the last page ends at the
        /// content's end.
        /// </summary>
        private void InDown_Click(object sender, EventArgs e)
        {
            if (panelInput != null)
            {
                int total = 0;
 
                // The strips are the children of the panel's first child's first child; this count
                // includes hidden strips, unlike UpdateQuickScrollEnabled.
                total = panelInput.Controls[0].Controls[0].Controls.Count * _inputViewWidth;
                // cur is the negated scroll position, the same convention used by
                // UpdateQuickScrollEnabled.
                int cur = 0 - panelInput.GetScrollPosition();

                // With 20 strips (1320 px) and a width of 400, cur 0 gives 400 < 920, so dis is
                // 400; cur 800 gives 1200, which is not below 920, so dis is 920.
                int dis = panelInput.Width + cur < total - panelInput.Width
                    ? panelInput.Width + cur
                    : total - panelInput.Width;
                panelInput.SlideMoveDistance(dis, 0);
            }

            // The button states are refreshed after every move so they match the new offset.
            UpdateQuickScrollEnabled();
        }

        /// <summary>
        /// Pages back one panel width, never below 0; e.g. width 400 and cur 300 give 0, while cur
        /// 900 gives 500.
        /// </summary>
        private void InUp_Click(object sender, EventArgs e)
        {
            if (panelInput != null)
            {
                int cur = 0 - panelInput.GetScrollPosition();
                int dis = cur - panelInput.Width < 0 ? 0 : cur - panelInput.Width;

                panelInput.SlideMoveDistance(dis, 0);
            }

            UpdateQuickScrollEnabled();
        }

        /// <summary>
        /// Enables the four quick scroll buttons from the current offsets. Unlike the click
        /// handlers, only visible strips are counted here. The analog channels are counted first
        /// and then the digital ones, which follow the analog strips in the same collection.
        /// </summary>
        private void UpdateQuickScrollEnabled()
        {
            int cur = 0;
            if (panelInput != null)
            {
                int totalCount = 0;
                // This loop indexes InChnnNum strips with no bounds check, so the collection must
                // hold at least that many controls.
                for (int i = 0; i < ModuleConfig.ModuleInfo.InChnnNum; i++)
                {
                    if (panelInput.Controls[0].Controls[0].Controls[i].Visible)
                        totalCount++;
                }
                // The digital loop also stops at the end of the collection, so missing digital
                // strips are skipped.
                for (int i = 0; i < ModuleConfig.ModuleInfo.InDigitChnNum && ModuleConfig.ModuleInfo.InChnnNum + i < panelInput.Controls[0].Controls[0].Controls.Count; i++)
                {
                    if (panelInput.Controls[0].Controls[0].Controls[ModuleConfig.ModuleInfo.InChnnNum + i].Visible)
                        totalCount++;
                }

                int total = totalCount * _inputViewWidth;
                cur = 0 - panelInput.GetScrollPosition();
                // Up is disabled only at offset 0.
                if (cur == 0) inUp.Enabled = false;
                else inUp.Enabled = true;
                // Down is disabled once cur + 1 reaches total - width. With 10 visible strips
                // (660) and a width of 400 the limit is 260, so cur 259 disables it; content
                // narrower than the panel disables it at cur 0.
                if (cur + 1 >= total - panelInput.Width) inDown.Enabled = false;
                else inDown.Enabled = true;
            }
            // cur is reset so that the output offset is computed on its own.
            cur = 0;
            if (panelOutput != null)
            {
                int totalCount = 0;
                for (int i = 0; i < ModuleConfig.ModuleInfo.OutChnnNum; i++)
                {
                    if (panelOutput.Controls[0].Controls[0].Controls[i].Visible)
                        totalCount++;
                }
                for (int i = 0; i < ModuleConfig.ModuleInfo.OutDigitChnNum && ModuleConfig.ModuleInfo.OutChnnNum + i < panelOutput.Controls[0].Controls[0].Controls.Count; i++)
                {
                    if (panelOutput.Controls[0].Controls[0].Controls[ModuleConfig.ModuleInfo.OutChnnNum + i].Visible)
                        totalCount++;
                }
                int total = 0;
                // Output strips are counted at the same width as input strips.
                total = totalCount * _inputViewWidth;
                cur = 0 - panelOutput.GetScrollPosition();

                // The same rules as for the input buttons, written as boolean expressions.
                outUp.Enabled = cur != 0;
                outDown.Enabled = cur + 1 < total - panelOutput.Width;
            }
        }

        /// <summary>
        /// Payloads shorter than four bytes or null are ignored, and the label keeps its previous
        /// text.
        /// </summary>
        private void PresetManager_CpuLoadChanged(object sender, NetEventArgs e)
        {
            if (e.Obj != null)
            {
                byte[] cpuload = (byte[])e.Obj;
                if (cpuload.Length >= 4)
                {
                    // Assembles a little-endian 32-bit value from the first four bytes; e.g. D2 04
                    // 00 00 gives 1234, shown as 12.34.
                    int cpuLoad = cpuload[0] & 0xff | (cpuload[1] & 0xff) << 8 | (cpuload[2] & 0xff) << 16 | (cpuload[3] & 0xff) << 24;
                    float cpuLoadFloat = cpuLoad / 100.0f;
                    label_DSPStatus.Visible = true;
                    // The float uses its default ToString with two spaces before the percent sign.
                    label_DSPStatus.Text = cpuLoadFloat + "  %";
                }
            }
        }

        /// <summary>
        /// The list view performs the lock toggle, and the icon then follows Win32.LockControl.
        /// While connected, the four items are enabled only for an admin with controls unlocked;
        /// while disconnected, their Enabled state is left unchanged.
        /// </summary>
        private void LockBtn_Click(object sender, EventArgs e)
        {
            _devListView.Button_lock_Click(sender, e);
            SetLockImg(Win32.LockControl);
            if (DevManager.ConnState)
                toolStrip_DevSet.Enabled = toolStrip_Upgrade.Enabled = toolStrip_Panel.Enabled = SceneBtn.Enabled = Win32.IsAdmin && !Win32.LockControl;
        }

        /// <summary>
        /// A mouse press on the menu bar hides the search popup if it is showing.
        /// </summary>
        private void MMenuMouseDown(object sender, MouseEventArgs e)
        {
            if (_searchPopup != null)
                if (_searchPopup.Visible) _searchPopup.Visible = false;
        }

        /// <summary>
        /// Output counterpart of InDown_Click, with the same clamping to the content's end.
        /// </summary>
        private void OutDown_Click(object sender, EventArgs e)
        {
            if (panelOutput != null)
            {
                int total = 0;
                total = panelOutput.Controls[0].Controls[0].Controls.Count * _inputViewWidth;
                int cur = 0 - panelOutput.GetScrollPosition();

                int dis = panelOutput.Width + cur < total - panelOutput.Width
                    ? panelOutput.Width + cur
                    : total - panelOutput.Width;
                panelOutput.SlideMoveDistance(dis, 0);
            }

            UpdateQuickScrollEnabled();
        }

        /// <summary>
        /// Output counterpart of InUp_Click, never scrolling below 0.
        /// </summary>
        private void OutUp_Click(object sender, EventArgs e)
        {
            if (panelOutput != null)
            {
                int cur = 0 - panelOutput.GetScrollPosition();
                int dis = cur - panelOutput.Width < 0 ? 0 : cur - panelOutput.Width;

                panelOutput.SlideMoveDistance(dis, 0);
            }

            UpdateQuickScrollEnabled();
        }

        /// <summary>
        /// Adapts the parameterless SlideEvent to the shared button refresh.
        /// </summary>
        private void PanelSlideHandle()
        {
            UpdateQuickScrollEnabled();
        }

        /// <summary>
        /// Opens the scene popup only when a device is current, and it is not shown again while
        /// already visible.
        /// </summary>
        private void SceneBtn_Click(object sender, EventArgs e)
        {
            if (DevManager.CurrentDevice != null)
            {
                ToolStripButton btn = sender as ToolStripButton;
                if (btn == null) return;
                // The popup's left edge is half its width left of the button, plus 12; e.g. button
                // left 100 and popup width 200 give x = 12.
                Point i = new Point(btn.Bounds.Left - _sceneViewPopup.Width / 2 + 12, btn.Bounds.Bottom + ShowPadding);
                if (!_sceneViewPopup.Visible) _sceneViewPopup.Show(panelMenu, i);
            }
        }

        /// <summary>
        /// The clicked button is stored in ClickSender before the popup opens, and the popup is
        /// placed the same way as the scene popup.
        /// </summary>
        private void SearchBtn_Click(object sender, EventArgs e)
        {
            Point j = new Point((sender as ToolStripButton).Bounds.Left - _searchPopup.Width / 2 + 12, (sender as ToolStripButton).Bounds.Bottom + ShowPadding);
            _searchPopup.ClickSender = sender;
            if (!_searchPopup.Visible) _searchPopup.Show(panelMenu, j);
        }

        /// <summary>
        /// The text is cleared and the last device's IP is filled in only when the popup is newly
        /// shown, so an already open popup keeps what was typed.
        /// </summary>
        private void ConnectBtn_Click(object sender, EventArgs e)
        {
            ToolStripButton btn = sender as ToolStripButton;
            if (btn != null)
            {
                Point i = new Point(btn.Bounds.Left - _loginPopup.Width / 2 + 12, btn.Bounds.Bottom + ShowPadding);
                if (!_loginPopup.Visible)
                {
                    _loginPopup.Show(panelMenu, i);
                    _myLoginView.ClearText();
                    _myLoginView.ShowIp(DevManager.LastDevice);
                }
            }
        }

        /// <summary>
        /// Saves the current topology into the scene slot whose id matches the scene view's
        /// selected index, provided preset info is loaded.
        /// </summary>
        private void Button_SaveSence_Click(object sender, EventArgs e)
        {
            if (DevManager.CurrentPresetInfo != null)
            {
                int id = _sceneView.GetId(_sceneView.CurrSelectIndex);
                DevManager.CurrentPresetInfo.SaveAsTopo(id);
            }
        }

        /// <summary>
        /// Any change of the check closes every open detail form and then saves the system
        /// configuration.
        /// </summary>
        private void ToolStripMenuItem_SimpleMode_CheckedChanged(object sender, EventArgs e)
        {
            _panelDetail.CloseAllForm();
            DeviceConfig.SaveSysConfig();
        }

        /// <summary>
        /// The check is toggled here by hand. When it is on, the mixer panel covers the form below
        /// the 24-pixel strip, and its size change makes PnlMixer_SizeChanged stretch the mixer
        /// view. When it is off, the GPIO panel is brought to the front and the mixer is hidden.
        /// </summary>
        private void ToolStrip_full_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem btn = sender as ToolStripMenuItem;
            btn.Checked = !btn.Checked;
            if (toolStrip_full.Checked)
            {
                pnlGpio.SendToBack();
                pnlMixer.Size = new System.Drawing.Size(this.Width - 4, this.Height - 24);
                pnlMixer.Location = new System.Drawing.Point(0, 24);
                pnlMixer.Visible = true;
            }
            else
            {
                pnlGpio.BringToFront();

                pnlMixer.Visible = false;
            }
        }

        #endregion event

    }
}
