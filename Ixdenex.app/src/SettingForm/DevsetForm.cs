/*
 * Shows a settings hub, with a tree of configuration pages on the left and a panel on the right
 * that holds the page for the selected node. The constructor builds the tree from BasicConfig
 * module flags by adding, removing and inserting nodes around the designer's fixed set. It
 * localizes texts from the resource set chosen by the configured language. Selecting a node builds
 * its page once, keeps it in the node's Tag, hides the other pages and resizes the hub to fit the
 * page. The hub closes itself when a Dante reboot succeeds or the device logs off; on closing it
 * closes every cached page and detaches from DevManager's events.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Ixdenex.app.Configuration;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.Manager;
using Ixdenex.gui.UserControls;

#endregion

namespace Ixdenex.app.SettingForm
{
    public class DevsetForm : Form
    {
        #region member

        /// <summary>
        /// Controls both whether the constructor adds the audio stream node and whether
        /// treeView1_AfterSelect builds its page. Because the flag starts false and is never
        /// reassigned, neither happens.
        /// </summary>
        private readonly bool _ishaveAudioStream = false;
        /// <summary>
        /// The constructor overwrites the initial true with the inverse of
        /// BasicConfig.ModuleInfo.IsHavePower before the value is ever read.
        /// </summary>
        private readonly bool _isHaveGpio = true;

        /// <summary>
        /// The audio stream node; the constructor adds it to the tree only when _ishaveAudioStream
        /// is true.
        /// </summary>
        private readonly TreeNode treeNode19 = new TreeNode("音频流");

        /// <summary>
        /// 资源管理器
        /// </summary> 
        private ResourceManager g_rs_man;

        /// <summary>
        /// The culture passed with every lookup on g_rs_man. ChangeReource sets it to the thread's
        /// current culture in every branch.
        /// </summary>
        private CultureInfo g_cul;

        private IContainer components = null;
        private UPanel uPanel1;
        private TreeView treeView1;
        private Button button1;
        private UPanel uPanel2;
        /// <summary>
        /// The header above the page panel; it shows the Text of the last selected node.
        /// </summary>
        private Label configName;

        #endregion

        #region method

        #region public method

        /// <summary>
        /// 构造
        /// </summary>
        public DevsetForm()
        {
            // ChangeReource must run before any GetString call below, because g_rs_man stays null
            // until it does.
            InitializeComponent();
            ChangeReource();
            // Runs after InitializeComponent, so every designer control gets
            // DevManager.GlobalFont's family. Pages embedded later by AddTagToTree are not covered
            // by this pass.
            ChangeFontSize(Controls);

            if(_ishaveAudioStream)
                treeView1.Nodes.Add(treeNode19);

            // The GPIO group is appended after the Dante group, so the inserts at index 5 or 6
            // below all land ahead of it.
            _isHaveGpio = !BasicConfig.ModuleInfo.IsHavePower;
            if(_isHaveGpio)
                treeView1.Nodes.Add(GpioViewInit());


            DevManager.DanteEvent += DResHandle;

            // These Names are the keys that treeView1_AfterSelect matches. Each node is inserted
            // only when the module flags below allow it.
            var telNode = new TreeNode("电话配置")
            {
                Name = "TelForm"
            };

            var chanConfNode = new TreeNode("通道配置")
            {
                Name = "ChanConfigForm"
            };

            var usbCfgNode = new TreeNode(g_rs_man.GetString("USB_Config", g_cul))
            {
                Name = "UsbForm"
            };


            // The Dante children get their localized texts here, because InitUi only sets the
            // captions of top-level nodes.
            if(BasicConfig.ModuleConfig.ModuleInfo.IsHaveDante)
            {
                //dante 配置
                treeView1.Nodes["DanteForm"].Nodes["DanteStatus"].Text = g_rs_man.GetString("Dante_Status", g_cul);
                treeView1.Nodes["DanteForm"].Nodes["DanteDev"].Text    = g_rs_man.GetString("Dante_Dev_Conf", g_cul);
                treeView1.Nodes["DanteForm"].Nodes["DanteNet"].Text    = g_rs_man.GetString("Dante_Net_Conf", g_cul);
                treeView1.Nodes["DanteForm"].Nodes["DanteChnView"].Text =
                    g_rs_man.GetString("DanteChnView_Chn_Conf", g_cul);

                // Together with the check at 106, this keeps DanteChnView only when the module has
                // Dante, double DSP and TEL. The two removal conditions never both hold, so the
                // child is never removed twice.
                if(BasicConfig.ModuleConfig.ModuleInfo.IsHaveDoubleDsp
                   && !BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL)
                    treeView1.Nodes["DanteForm"].Nodes["DanteChnView"].Remove();
            }
            else
            {
                treeView1.Nodes["DanteForm"].Remove();
            }

            // Runs after the Dante block. If the group was removed at 103, the ContainsKey check
            // prevents looking up a child of a node that no longer exists.
            if(!BasicConfig.ModuleConfig.ModuleInfo.IsHaveDoubleDsp)
                if(treeView1.Nodes.ContainsKey("DanteForm"))
                    treeView1.Nodes["DanteForm"].Nodes["DanteChnView"].Remove();


            if(BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL)
            {
                telNode.Text = g_rs_man.GetString("TEL_Conf", g_cul);
                // In designer order the nodes are UserForm 0 through SceneForm 4 and VoiceForm 5,
                // so index 5 places the telephone node just before VoiceForm.
                treeView1.Nodes.Insert(5, telNode);
            }


            // USB goes right after the telephone node when there is one, otherwise at 5. With both
            // present, the order from index 4 is SceneForm, TelForm, UsbForm, VoiceForm.
            if(BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB)
                if(BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL)
                    treeView1.Nodes.Insert(6, usbCfgNode);
                else
                    treeView1.Nodes.Insert(5, usbCfgNode);


            // This insert at 5 runs last, so channel config ends up ahead of the other inserted
            // nodes. With all three present, the order from index 5 is ChanConfigForm, TelForm,
            // UsbForm, VoiceForm.
            if(!BasicConfig.ModuleConfig.ModuleInfo.IsUnNormal
               && !BasicConfig.ModuleConfig.ModuleInfo.IsHaveDoubleDsp)
                treeView1.Nodes.Insert(5, chanConfNode);

            treeView1.Select();
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;


            // Aligns the close button's right edge with uPanel1's right edge, 5 pixels below it.
            // With designer sizes that gives (756 − 63, 458 + 5) = (693, 463); its Bottom | Right
            // anchor then carries it along when AutoLayout resizes the form.
            button1.Location = new Point(uPanel1.Right - button1.Width,          uPanel1.Bottom + 5);
        }

        /// <summary>
        /// 创建gpio视图
        /// </summary>
        /// <returns></returns>
        private TreeNode GpioViewInit()
        {
            // Child Names follow the pattern GPIO-n; treeView1_AfterSelect reads the number after
            // the five-character prefix.
            var treeNode_io_1 = new TreeNode("GPIO-1");
            var treeNode_io_2 = new TreeNode("GPIO-2");
            var treeNode_io_3 = new TreeNode("GPIO-3");
            var treeNode_io_4 = new TreeNode("GPIO-4");
            var treeNode_io_5 = new TreeNode("GPIO-5");
            var treeNode_io_6 = new TreeNode("GPIO-6");
            var treeNode_io_7 = new TreeNode("GPIO-7");
            var treeNode_io_8 = new TreeNode("GPIO-8");
            treeNode_io_1.Text = @"GPIO-1";
            treeNode_io_1.Name = @"GPIO-1";
            treeNode_io_2.Text = @"GPIO-2";
            treeNode_io_2.Name = @"GPIO-2";
            treeNode_io_3.Text = @"GPIO-3";
            treeNode_io_3.Name = @"GPIO-3";
            treeNode_io_4.Text = @"GPIO-4";
            treeNode_io_4.Name = @"GPIO-4";
            treeNode_io_5.Text = @"GPIO-5";
            treeNode_io_5.Name = @"GPIO-5";
            treeNode_io_6.Text = @"GPIO-6";
            treeNode_io_6.Name = @"GPIO-6";
            treeNode_io_7.Text = @"GPIO-7";
            treeNode_io_7.Name = @"GPIO-7";
            treeNode_io_8.Text = @"GPIO-8";
            treeNode_io_8.Name = @"GPIO-8";

            // The parent gets only a Text, so its Name is empty. Selecting it falls to the last
            // else in treeView1_AfterSelect, which only shows its caption.
            var treeNode_GPIO = new TreeNode("GPIO",
                new[]
                {
                    treeNode_io_1, treeNode_io_2, treeNode_io_3, treeNode_io_4,
                    treeNode_io_5, treeNode_io_6, treeNode_io_7, treeNode_io_8
                });
            return treeNode_GPIO;
        }

        #endregion

        #region private method

        private void DResHandle(object sender, NetEventArgs e)
        {
            // Only a successful DanteEvent whose sub-message is S_REBOOT closes the hub. Any other
            // result or sub-message is ignored.
            if(e.Result == StrCode.CODE_SUCCESS)
            {
                var code = (EMsgDante)e.MsgSub;
                if(code != EMsgDante.S_REBOOT)
                    return;
                Close();
            }
        }

        private new void ChangeFontSize(Control.ControlCollection parent)
        {
            // Walks the control tree depth first and rebuilds each font in DevManager.GlobalFont's
            // family at the control's own size and regular style. For example, a 9-point SimSun
            // label becomes 9 points in the global family.
            foreach(Control c in parent)
            {
                c.Font = new Font(DevManager.GlobalFont.FontFamily, c.Font.Size);
                if(c.HasChildren)
                {
                    ChangeFontSize(c.Controls);
                }
            }
        }

        private void ChangeReource()
        {
            // Any language other than the three listed falls back to the fr resource set. The
            // culture is the same in every branch, so the branches differ only in which resource
            // set they pick.
            switch(DeviceConfig.SysConfig.Language)
            {
                case "en-US":
                    g_rs_man = Langs.en.ResourceManager;
                    g_cul    = Thread.CurrentThread.CurrentCulture;
                    break;
                case "zh-CN":
                    g_rs_man = Langs.chs.ResourceManager;
                    g_cul    = Thread.CurrentThread.CurrentCulture;
                    break;
                case "zh-CHT":
                    g_rs_man = Langs.cht.ResourceManager;
                    g_cul    = Thread.CurrentThread.CurrentCulture;
                    break;
                default:
                    g_rs_man = Langs.fr.ResourceManager;
                    g_cul    = Thread.CurrentThread.CurrentCulture;
                    break;
            }
        }


        /// <summary>
        /// 设备下线事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            // Reloads the resource set first, so the message uses the language configured now. The
            // message appears only for a disconnect or a reconnect error, but the hub closes on
            // every logoff.
            ChangeReource();
            if(e.Result == StrCode.CODE_DISCONNECT || e.Result == StrCode.ERROR_RECONNECT)
                Forms.MessageBoxEx2.Show(g_rs_man.GetString("MessageBox_DeviceOff", g_cul));
            Close();
        }

        #region treeview

        private void AddTagToTree(Form tf, TreeNode tn)
        {
            // Caching the page in the node's Tag means treeView1_AfterSelect builds it only the
            // first time that node is selected.
            tn.Tag                     = tf;
            // TopLevel must be false before the page joins uPanel2.Controls, because WinForms will
            // not add a top-level control as a child.
            tf.TopLevel                = false;
            tf.FormBorderStyle         = FormBorderStyle.None;
            // Mono centres a page that keeps StartPosition = CenterScreen even when it is not top-level.
            tf.StartPosition           = FormStartPosition.Manual;
            // Puts the page just inside the 4 extra pixels that AutoLayout adds to uPanel2's size.
            tf.Location                = new Point(1, 1);
            uPanel2.Controls.Add(tf);
            Lib.FormCommons.FitCaptions(tf);
        }

        private void ClaerUpanl()
        {
            // Hides the pages rather than closing them; each page stays alive in its node's Tag
            // until DevsetForm_FormClosing closes it.
            foreach(Control control in uPanel2.Controls)
                control.Visible = false;
        }

        #endregion

        /// <summary>
        /// 树瞎事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            var tn = e.Node;
            // Only a node with no cached page goes through this dispatch. A node selected before
            // goes straight to showing its Tag.
            if(tn.Tag == null)
            {
                switch(tn.Name)
                {
                    case "UserForm":
                        var uf = new UserForm();
                        AddTagToTree(uf, tn);
                        break;
                    case "DevSetting":
                        var dst = new DevSetting();
                        AddTagToTree(dst, tn);
                        break;
                    case "NetCfgForm":
                        var ncf = new NetCfgForm();
                        AddTagToTree(ncf, tn);
                        break;
                    case "SetserialForm":
                        var cf = new SetserialForm();
                        AddTagToTree(cf, tn);

                        break;
                    case "SceneForm":
                        var sf = new SceneForm();
                        AddTagToTree(sf, tn);
                        break;
                    case "VoiceForm":
                        var vf = new VoiceForm();
                        AddTagToTree(vf, tn);
                        break;

                    case "AudioStreamForm":
                        if(_ishaveAudioStream)
                        {
                            var af = new AudioStreamForm();
                            AddTagToTree(af, tn);
                        }

                        break;
                    case "ChanConfigForm":
                        var ccf = new ChanConfigForm();
                        AddTagToTree(ccf, tn);
                        break;
                    default:
                        if(tn.Name.Contains("GPIO"))
                        {
                            // Keeps what follows the GPIO- prefix, so "GPIO-3" gives "3", which
                            // becomes page index 2 below.
                            var nub = tn.Name.Substring(5);
                            try
                            {
                                // If the suffix does not parse as a 16-bit number, control goes to
                                // the catch. That path hides the pages and leaves the header
                                // unchanged.
                                var index = Convert.ToInt16(nub);
                                // The pages take a zero-based index, so GPIO-1 through GPIO-8 map
                                // to 0 through 7. Any other number only shows the node's caption.
                                if((index >= 1) && (index <= 8))
                                {
                                    //新版gpio
                                    if(BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
                                    {
                                        var gpio = new GpioDForm(index - 1);
                                        AddTagToTree(gpio, tn);
                                    }
                                    else
                                    {
                                        var gpio = new GpioForm(index - 1);
                                        AddTagToTree(gpio, tn);
                                    }
                                }
                                else
                                {
                                    configName.Text = tn.Text;
                                    ClaerUpanl();
                                    return;
                                }
                            }
                            catch(Exception err)
                            {
                                Console.WriteLine(err);
                                ClaerUpanl();
                                return;
                            }
                        }
                        else if(tn.Name.Contains("Dante"))
                        {
                            // The group node DanteForm also contains "Dante" and reaches the
                            // default case, which only shows its caption.
                            switch(tn.Name)
                            {
                                case "DanteStatus":
                                    var ds = new DanteStatus();
                                    AddTagToTree(ds, tn);
                                    break;
                                case "DanteDev":
                                    var dd = new DanteDev();
                                    AddTagToTree(dd, tn);
                                    break;
                                case "DanteNet":
                                    var dnet = new DanteNet();
                                    AddTagToTree(dnet, tn);
                                    break;
                                case "DanteChnView":
                                    var dc = new DanteChnView();
                                    AddTagToTree(dc, tn);
                                    break;
                                default:
                                    configName.Text = tn.Text;
                                    ClaerUpanl();
                                    return;
                            }
                        }
                        else if(tn.Name.Contains("TelForm"))
                        {
                            var tc = new TelCfgForm();
                            AddTagToTree(tc, tn);
                        }
                        else if(tn.Name.Contains("UsbForm"))
                        {
                            var usbc = new UsbCfgForm();
                            AddTagToTree(usbc, tn);
                        }
                        else
                        {
                            // A node with no matching page only sets the header and clears the
                            // panel.
                            configName.Text = tn.Text;
                            ClaerUpanl();
                            return;
                        }

                        break;
                }
            }

            var f = tn.Tag as Form;
            // GPIO pages reload their data on every selection, not only when they are first built.
            if(f is GpioForm)
                (f as GpioForm).LoadData();
            if(f is GpioDForm)
                (f as GpioDForm).LoadData();
            configName.Text = tn.Text;
            AutoLayout(f.Width, f.Height);
            // Order matters here: ClaerUpanl hides every page, including this one, and the Show
            // that follows makes only this one visible again.
            ClaerUpanl();
            f.BringToFront();
            f.Show();
        }

        /// <summary>
        /// 自动布局
        /// </summary>
        /// <param name="inWidth"></param>
        /// <param name="inHeight"></param>
        private void AutoLayout(int inWidth, int inHeight)
        {
            // Sizes the hub around a page of inWidth × inHeight. For a 561 × 395 page, uPanel2
            // becomes 565 × 399, the form 784 wide, uPanel1 754 wide and max(395, 400) + 46 = 446
            // high, and the client height 12 + 446 + 37 = 495.
            uPanel2.Size = new Size(inWidth + 4, inHeight + 4);
            uPanel2.Location = new Point(176, 36);
            Width            = inWidth + 223;
            uPanel1.Width    = Width - 30;
            uPanel1.Location = new Point(10, 12);
            configName.Width = inWidth + 2;
            // The height follows a page taller than 400 too (one scaled by font under Mono); smaller pages keep 400.
            uPanel1.Height   = Math.Max(inHeight, 400) + 46;
            // Must follow the uPanel1.Height assignment so that Bottom is current; the 37 pixels
            // leave room for the close button under the panel.
            ClientSize       = new Size(ClientSize.Width, uPanel1.Bottom + 37);
            // The hub grows to the right: one widened by a page scaled by font under Mono moves back onto the screen.
            Left             = Math.Min(Left, Screen.FromControl(this).WorkingArea.Right - Width);
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevsetForm_Load(object sender, EventArgs e)
        {
            InitUi();
        }


        /// <summary>
        /// 设置text
        /// </summary>
        /// <param name="key"></param>
        /// <param name="text"></param>
        private void SetText(string key, string text)
        {
            // Looks only at top-level nodes. A key missing from this module's tree, such as
            // ChanConfigForm when it was not inserted, is skipped.
            if(treeView1.Nodes.ContainsKey(key))
                treeView1.Nodes[key].Text = text;
        }

        /// <summary>
        /// 窗体界面初始化
        /// </summary>
        private void InitUi()
        {
            // Runs on Load, after the constructor, and replaces the designer's Chinese captions on
            // the top-level page nodes. The Dante, telephone and USB captions were already set in
            // the constructor.
            ChangeReource();
            button1.Text = g_rs_man.GetString("DevsetForm_Close", g_cul);

            SetText("UserForm",       g_rs_man.GetString("DevsetForm_UserForm",       g_cul));
            SetText("NetCfgForm",     g_rs_man.GetString("DevsetForm_NetCfgForm",     g_cul));
            SetText("SetserialForm",  g_rs_man.GetString("DevsetForm_SetserialForm",  g_cul));
            SetText("SceneForm",      g_rs_man.GetString("DevsetForm_SceneForm",      g_cul));
            SetText("VoiceForm",      g_rs_man.GetString("DevsetForm_VoiceForm",      g_cul));
            SetText("DevSetting",     g_rs_man.GetString("DevsetForm_DevSetting",     g_cul));
            SetText("ChanConfigForm", g_rs_man.GetString("ChanConfigForm_Text",       g_cul));
        }


        /// <summary>
        /// 窗体关闭时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevsetForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Pages are cached on top-level nodes and on their direct children, as in the Dante
            // and GPIO groups. The tree goes no deeper, so these two levels reach every page.
            foreach(TreeNode sNode in treeView1.Nodes)
            {
                var f = sNode.Tag as Form;
                if(f != null) f.Close();
                if(sNode.Nodes.Count <= 0)
                    continue;
                var forms = sNode.Nodes.Cast<TreeNode>().Select(node => node.Tag).OfType<Form>();
                foreach(var form in forms)
                    form.Close();
            }

            // DevManager's events hold this form until its handlers are removed, and would
            // otherwise keep invoking them after it closes.
            DevManager.DeviceLogoff -= DevManager_DeviceLogoff;
            DevManager.DanteEvent -= DResHandle;
        }

        #endregion

        #endregion

        #region esential

        /// <summary>
        /// 清理程序内存
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout with six top-level page nodes plus the DanteForm group of four; their
        /// Names are the keys used by the dispatch and by SetText. The Chinese Texts are defaults
        /// that InitUi and the constructor replace, and AutoScaleMode.None keeps the fixed pixel
        /// layout that AutoLayout calculates against.
        /// </summary>
        private void InitializeComponent()
        {
            TreeNode treeNode1 = new TreeNode("用户管理");
            TreeNode treeNode2 = new TreeNode("设备管理");
            TreeNode treeNode3 = new TreeNode("网络设置");
            TreeNode treeNode4 = new TreeNode("串口设置");
            TreeNode treeNode5 = new TreeNode("场景管理");
            TreeNode treeNode6 = new TreeNode("摄像跟踪");
            TreeNode treeNode12 = new TreeNode("DanteStatus");
            TreeNode treeNode13 = new TreeNode("DanteDev");
            TreeNode treeNode14 = new TreeNode("DanteNet");
            TreeNode treeNode15 = new TreeNode("DanteChnView");
            TreeNode treeNode16 = new TreeNode("Dante", new TreeNode[]
            {
                treeNode12,
                treeNode13,
                treeNode14,
                treeNode15
            });
            button1 = new Button();
            uPanel1 = new UPanel();
            configName = new Label();
            uPanel2 = new UPanel();
            treeView1 = new TreeView();
            uPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // button1
            // 
            button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button1.BackColor = Color.White;
            button1.Location = new Point(693, 470);
            button1.Name = "button1";
            button1.Size = new Size(63, 23);
            button1.TabIndex = 1;
            button1.Text = "关闭";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // 
            // uPanel1
            // 
            uPanel1.Anchor = AnchorStyles.Top;
            uPanel1.BackColor = Color.FromArgb(174, 184, 190);
            uPanel1.Controls.Add(configName);
            uPanel1.Controls.Add(uPanel2);
            uPanel1.Controls.Add(treeView1);
            uPanel1.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uPanel1.IsDisplay3DBoder = true;
            uPanel1.IsOpenSign = false;
            uPanel1.Location = new Point(10, 12);
            uPanel1.Name = "uPanel1";
            uPanel1.PenBottomColor = Color.FromArgb(24, 66, 99);
            uPanel1.PenLeftColor = Color.FromArgb(24, 66, 99);
            uPanel1.PenRightColor = Color.FromArgb(24, 66, 99);
            uPanel1.PenTopColor = Color.FromArgb(24, 66, 99);
            uPanel1.PenWidth = 2F;
            uPanel1.Selected = false;
            uPanel1.ShowText = "";
            uPanel1.Size = new Size(746, 446);
            uPanel1.TabIndex = 0;
            uPanel1.TBackColor = Color.Transparent;
            uPanel1.UnEnabledColor = Color.DimGray;
            // 
            // configName
            // 
            configName.BackColor = Color.FromArgb(39, 74, 96);
            configName.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            configName.ForeColor = SystemColors.ButtonFace;
            configName.Location = new Point(176, 6);
            configName.Name = "configName";
            configName.Size = new Size(561, 23);
            configName.TabIndex = 3;
            configName.Text = "label1";
            configName.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // uPanel2
            // 
            uPanel2.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uPanel2.ForeColor = SystemColors.ButtonFace;
            uPanel2.IsDisplay3DBoder = true;
            uPanel2.IsOpenSign = false;
            uPanel2.Location = new Point(176, 36);
            uPanel2.Name = "uPanel2";
            uPanel2.PenBottomColor = Color.FromArgb(24, 66, 99);
            uPanel2.PenLeftColor = Color.FromArgb(24, 66, 99);
            uPanel2.PenRightColor = Color.FromArgb(24, 66, 99);
            uPanel2.PenTopColor = Color.FromArgb(24, 66, 99);
            uPanel2.PenWidth = 2F;
            uPanel2.Selected = false;
            uPanel2.ShowText = "";
            uPanel2.Size = new Size(561, 395);
            uPanel2.TabIndex = 2;
            uPanel2.TBackColor = Color.Transparent;
            uPanel2.UnEnabledColor = Color.DimGray;
            // 
            // treeView1
            // 
            treeView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            treeView1.BackColor = Color.FromArgb(231, 231, 239);
            treeView1.ItemHeight = 25;
            treeView1.Location = new Point(13, 6);
            treeView1.Name = "treeView1";
            treeNode1.Name = "UserForm";
            treeNode1.Text = "用户管理";
            treeNode2.Name = "DevSetting";
            treeNode2.Text = "设备管理";
            treeNode3.Name = "NetCfgForm";
            treeNode3.Text = "网络设置";
            treeNode4.Name = "SetserialForm";
            treeNode4.Text = "串口设置";
            treeNode5.Name = "SceneForm";
            treeNode5.Text = "场景管理";
            treeNode6.Name = "VoiceForm";
            treeNode6.Text = "摄像跟踪";
            treeNode12.Name = "DanteStatus";
            treeNode12.Text = "DanteStatus";
            treeNode13.Name = "DanteDev";
            treeNode13.Text = "DanteDev";
            treeNode14.Name = "DanteNet";
            treeNode14.Text = "DanteNet";
            treeNode15.Name = "DanteChnView";
            treeNode15.Text = "DanteChnView";
            treeNode16.Name = "DanteForm";
            treeNode16.Text = "Dante";
            treeView1.Nodes.AddRange(new[]
            {
                treeNode1,
                treeNode2,
                treeNode3,
                treeNode4,
                treeNode5,
                treeNode6,
                treeNode16
            });
            treeView1.Size = new Size(157, 432);
            treeView1.TabIndex = 0;
            treeView1.AfterSelect += treeView1_AfterSelect;
            // 
            // DevsetForm
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(174, 184, 190);
            ClientSize = new Size(768, 495);
            Controls.Add(button1);
            Controls.Add(uPanel1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(344, 290);
            Name = "DevsetForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            FormClosing += DevsetForm_FormClosing;
            Load += DevsetForm_Load;
            uPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
