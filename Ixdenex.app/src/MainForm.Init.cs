using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Ixdenex.app.Configuration;
using Ixdenex.app.Forms;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using Ixdenex.gui.UserControls;
using Ixdenex.app.Service;
using Ixdenex.app.View.SimpleView;
using Ixdenex.app.Containers;
using Ixdenex.app.Presenters;
using Ixdenex.app.ThemeForm;
using Ixdenex.bas.Extensions;
using System.Linq;
using Ixdenex.bas.Helper;
using Ixdenex.gui.Lib;
using static Ixdenex.bas.Core.Protocal;
using static Ixdenex.bas.Core.UDP;
using ModuleConfig = Ixdenex.bas.Configuration.BasicConfig.ModuleConfig;

namespace Ixdenex.app
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Runs from the BeginInvoke in Init, so after MainFormLoad has returned. WaitForm progress
        /// goes 10, 50, 80, 90, 100, and the wait form closes before the final layout.
        /// </summary>
        private void CreateView()
        {
            WaitForm.ShowMessageImp(10, "加载设备列表视图");


            // Only one of the two list views exists (see DevViewInit). _devListView is null in OEM
            // mode, so it is touched only in the else branch.
            if (DeviceConfig.SysConfig.IsOem)
            {

            }
            else
            {
                _devListView.ShowList = true;
            }

            toolStrip_DevSet.Enabled = false;
            toolStrip_Panel.Enabled = false;
            toolStrip_Upgrade.Enabled = false;

            label_DSPStatus.Visible = false;
            label_DSPStatus2.Visible = false;


            _inputContainer = new ViewContainer(panelInput);
            _outputContainer = new ViewContainer(panelOutput);

            toolStrip_OpenSearchList.Click += OpenSearchList;

            toolStrip_OpenAll.Click += OpenAllForm;
            toolStrip_OpenInput.Click += OpenAllInputForm;
            toolStrip_OpenOutput.Click += OpenAllOutputForm;


            toolStrip_Windows.DropDownOpened += OpenWindowMenuUpdate;

            panelPlay.VisibleChanged += Panel_Play_VisibleChanged;
            panelTel.VisibleChanged += Panel_Play_VisibleChanged;

            _panelDetail = ViewCollection.GetView<MainView>();

            // Offsets depend on whether the form has its border. With it, the view starts at (0,
            // 25) and is 16 px narrower than the form; without it, at (2, 49) and 4 px narrower.
            if (_isHaveBorder)
            {
                _panelDetail.Location = new Point(0, 25);
                _panelDetail.Width = this.Width - 16;
            }
            else
            {
                _panelDetail.Location = new Point(2, 49);
                _panelDetail.Width = this.Width - 4;
            }

            _panelDetail.Visible = true;
            _panelDetail.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this.Controls.Add(_panelDetail);

            WaitForm.ShowMessageImp(50, "加载输入面板视图");
            View.SimpleView.CollectionView.InputCollectionView inputView = ViewCollection.GetView<View.SimpleView.CollectionView.InputCollectionView>();
            // Indexes follow the order built in InitQuickInOutGpio: 0 is radioCheckButton_M, 1
            // radioCheckButton_disTip, 2–6 radioCheckButton1–5. Reordering that list rebinds these
            // buttons.
            _mBtnQuickInput[0].Value = inputView.Mute;
            _mBtnQuickInput[1].Value = inputView.ShowTip;
            _mBtnQuickInput[2].Value = inputView.Phant;
            _mBtnQuickInput[3].Value = inputView.ExpanderBypass;
            _mBtnQuickInput[5].Value = inputView.CommpressBypass;
            _mBtnQuickInput[4].Value = inputView.EqualizerBypass;
            _mBtnQuickInput[6].Value = inputView.AgcBypass;
            _inputContainer.ShowView(inputView);


            WaitForm.ShowMessageImp(80, "加载输出面板视图");
            View.SimpleView.CollectionView.OutputCollectionView outputView = ViewCollection.GetView<View.SimpleView.CollectionView.OutputCollectionView>();
            radioCheckButton11.Value = outputView.Mute;
            radioCheckButton8.Value = outputView.EqualizerBypass;
            radioCheckButton9.Value = outputView.XoverBypass;
            radioCheckButton10.Value = outputView.DelayBypass;
            radioCheckButton6.Value = outputView.InvertDisable;
            radioCheckButton7.Value = outputView.LimitBypass;
            radioCheckButton_showTipOut.Value = outputView.ShowTip;

            _outputContainer.ShowView(outputView);

            WaitForm.ShowMessageImp(90, "加载播放面板视图");
            // The Play and USB panels get no view on Dante64 modules, and the Tel panel gets none
            // on Dante1616.
            if (!ModuleConfig.ModuleInfo.IsDante64)
            {
                PlayView playView = ViewCollection.GetView<PlayView>(nameof(PlayView));
                playView.Top = 1;
                playView.Left = 2;
                panelPlay.Controls.Add(playView);
            }


            if (!ModuleConfig.ModuleInfo.IsDante64)
            {
                UsbView usbView = ViewCollection.GetView<UsbView>("USBView");
                usbView.Top = 1;
                usbView.Left = 2;
                panel_USB.Controls.Add(usbView);
            }
            if (!ModuleConfig.ModuleInfo.IsDante1616)
            {
                TelQicView telQicView = ViewCollection.GetView<TelQicView>(nameof(TelQicView));
                telQicView.Top = 1;
                telQicView.Left = 2;
                panelTel.Controls.Add(telQicView);

                // Both bindings take an array under the "Tel" key, so the single view is wrapped
                // in a list first.
                List<TelQicView> list = new List<TelQicView> { telQicView };
                SelectedBinding.Binding("Tel", list.ToArray());
                CurrentIoView.Binding("Tel", list.Where(info => info != null).ToArray());

                telQicView.IsSelected = false;
            }


            // Already true from the start: set on a window that exists, Mono makes it anew and leaves the old child windows mapped under the new ones.
            ShowInTaskbar = true;

            WaitForm.ShowMessageImp(100, "加载完毕");
            WaitForm.CloseWaitForm();


            // Runs after every view is added so the font change reaches them too.
            ChangeFontSize(this.Controls);

            // The form can grow no larger than the primary screen's working area.
            MaximumSize = new Size(
                System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width,
                System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height);
            this.WindowState = FormWindowState.Normal;

            if (_isHaveBorder)
                panelMenu.Location = new Point(0, 0);
            else
                panelMenu.Location = new Point(2, 24);
            panelMenu.Width = this.Width - 4;

            // In OEM mode the GPIO panel leaves the menu, which then takes the whole menu panel
            // width. The panel sits at x = 340, 2 px below the status strip's top.
            if (DeviceConfig.SysConfig.IsOem)
            {
                progressBarInfo.Visible = false;
                lockBtn.Visible = false;
                Button_SaveSence.Visible = false;
                SceneBtn.Visible = false;
                ConnectBtn.Visible = false;
                SearchBtn.Visible = false;

                _devListViewOem.Visible = true;
                statusStrip.Visible = true;

                panelMenu.Controls.Remove(pnlGpio);
                mainMenu.Width = panelMenu.Width;
                this.Controls.Add(pnlGpio);
                pnlGpio.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
                pnlGpio.BackColor = Color.White;
                pnlGpio.Controls.Add(label1);
                pnlGpio.Location = new Point(340, statusStrip.Location.Y + 2);
                pnlGpio.BringToFront();
                pnlGpio.Size = new Size(162, 20);
                label1.ForeColor = Color.Black;
            }

            // Lays out once with everything placed; null sender and args are passed because no
            // event fired.
            MainForm_Resize(null, null);

            // Each SendToBack puts the control behind all siblings, so panel_USB ends backmost and
            // the detail view and menu stay above these panels.
            quickInputPanel.SendToBack();
            quickOutputPanel.SendToBack();
            panelOutput.SendToBack();
            panelInput.SendToBack();
            panelPlay.SendToBack();
            panelTel.SendToBack();
            panel_USB.SendToBack();
        }

        private void DanteChangeHandle(NetEventArgs e)
        {
            // e.Obj carries a uint bit mask. When bit 1, as UintGetBitValue counts, is set, the
            // receive channel list is fetched again from packet 0.
            uint getvalue = (uint)e.Obj;

            //获取接收通道列表
            if (getvalue.UintGetBitValue(1)) DantePresenters.DanteGetRxChn(0);
        }

        /// <summary>
        /// Each event opens a new topmost warning window, but only while DevManager.IsRecvMsg is
        /// set.
        /// </summary>
        private void CpuFullEvent_Handle(object sender, NetEventArgs e)
        {
            if (DevManager.IsRecvMsg)
            {
                WarnningForm warnning = new WarnningForm() { TopMost = true };

                warnning.Show();
            }

        }

        private void DanteEventPro(object sender, NetEventArgs e)
        {
            // GETDANTCHN and any unlisted sub-code are ignored.
            switch ((EMsgDante)e.MsgSub)
            {
                case EMsgDante.GETDANTEDEVINFO://获取设备dante名
                    DanteGetDInfoHandle(e);
                    break;
                case EMsgDante.GETDANTCHN://获取发送通道信息
                    break;
                case EMsgDante.GETRXDANTEN://获取接受通道信息
                    DanteGetRxChnHandle(e);
                    break;
                case EMsgDante.DEVANTCHANGE://DANTE状态改变
                    DanteChangeHandle(e);
                    break;
                case EMsgDante.GETDANTNETCHANGE://获取设备网络状态改变
                    DanteNetChangeHandle(e);
                    break;
            }
        }

        private void DanteGetDInfoHandle(NetEventArgs e)
        {
            // Only ACKs are taken whose source equals the local IPv4 address packed into a uint in
            // machine byte order.
            if (e.Result == StrCode.Com_RetACK && e.MsgSrc == BitConverter.ToUInt32(LocalIP.GetAddressBytes(), 0))
            {
                if (e.MsgTotalnum != 0)
                {
                    // Packet 0 begins a fresh enumeration, so earlier entries are dropped.
                    if (e.MsgNum == 0)
                        DantePresenters.DanteDevsDic.Clear();

                    byte[] data = (byte[])e.Obj;
                    int rlen = data.Length;

                    // Three 1024-byte packets make one DanteDevice record. Packet n lands at
                    // offset 1024 × (n % 3), so MsgNum 4 fills bytes 1024–2047 of the second
                    // record. A fresh buffer starts at MsgNum 0, 3, 6…, and _rData must hold at
                    // least 3072 bytes.
                    if (e.MsgNum % 3 == 0)
                        _rData = new byte[_rsize];
                    if (rlen == 1024)
                        Buffer.BlockCopy(data, 0, _rData, 1024 * (e.MsgNum % 3), rlen);
                    else
                        MessageBoxEx2.Show(g_rs_man.GetString("DanteGetError", g_cul));

                    // The record is decoded once its third packet (MsgNum 2, 5, 8…) is in. A
                    // packet that was not 1024 bytes leaves its slot zero-filled from the new
                    // buffer.
                    if ((e.MsgNum + 1) % 3 == 0)
                    {
                        DanteDevice dante = (DanteDevice)DataPack.ToStruct(_rData, typeof(DanteDevice));

                        // The dictionary keeps the first record per name, but the views below
                        // still receive every record, duplicates included.
                        if (!DantePresenters.DanteDevsDic.ContainsKey(Encoding.UTF8.GetString(DantePresenters.GetValBytes(dante.DevName))))
                            DantePresenters.DanteDevsDic.Add(Encoding.UTF8.GetString(DantePresenters.GetValBytes(dante.DevName)), dante);

                        InputSourceView sourceView = ViewCollection.GetView<InputSourceView>(nameof(InputSourceView));
                        sourceView.AddDanteDev(Encoding.UTF8.GetString(DantePresenters.GetValBytes(dante.DevName)), dante);

                        // The matrix view takes Dante devices only on Dante1616 modules; the same
                        // check guards every matrix update in these handlers.
                        if (ModuleConfig.ModuleInfo.IsDante1616)
                        {
                            MatrixMixerView matrixview = ViewCollection.GetView<MatrixMixerView>(nameof(MatrixMixerView));
                            matrixview.AddDanteDev(Encoding.UTF8.GetString(DantePresenters.GetValBytes(dante.DevName)), dante);
                        }

                    }

                    // Packets are pulled one at a time, each answer asking for the next. The chain
                    // stops at MsgTotalnum or at the first reply that is not an ACK from this
                    // host.
                    if (e.MsgNum + 1 < e.MsgTotalnum) DantePresenters.DanteGetDinfo((ushort)(e.MsgNum + 1));
                }
            }
        }


        private void DanteGetRxChnHandle(NetEventArgs e)
        {
            if (e.Result == StrCode.Com_RetACK)
                if (e.MsgSrc == BitConverter.ToUInt32(LocalIP.GetAddressBytes(), 0))
                {
                    if (e.MsgTotalnum != 0)
                    {
                        DanteRxChannel[] revDantrx = (DanteRxChannel[])e.Obj;
                        for (int i = 0; i < revDantrx.Length; i++)
                        {
                            // Eight channels per packet: MsgNum 2 with i 3 gives index 19.
                            // DanteRxChn must already hold its full count, because slots are
                            // assigned, not added. Anything past the end is dropped.
                            int index = i + e.MsgNum * 8;
                            if (index < 0 || index >= DantePresenters.DanteRxChn.Count)
                                break;

                            DantePresenters.DanteRxChn[index] = revDantrx[i];

                            if (ModuleConfig.ModuleInfo.IsDante1616)
                            {
                                MatrixMixerView matrixview = ViewCollection.GetView<MatrixMixerView>(nameof(MatrixMixerView));
                                matrixview.ShowSelChnName(index);
                            }

                        }
                        // As with device info, the next packet is requested only after this one is
                        // handled.
                        if (e.MsgNum + 1 < e.MsgTotalnum) DantePresenters.DanteGetRxChn((ushort)(e.MsgNum + 1));
                    }

                }
        }

        /// <summary>
        /// NodeType 1 reports a device added or removed, and NodeType 2 a transmit channel label.
        /// NodeChange 0 adds and 2 removes; other values do nothing. Unlike the two handlers above,
        /// the source address is not checked.
        /// </summary>
        private void DanteNetChangeHandle(NetEventArgs e)
        {
            if (e.Result == StrCode.Com_RetACK)
            {
                DanteNetChanged Net = (DanteNetChanged)e.Obj;
                switch (Net.NodeType)
                {
                    case 0: break;//网络状态
                    case 1:
                        if (Net.NodeChange == 0)//add dante
                        {
                            string devname = Encoding.UTF8.GetString(DantePresenters.GetValBytes(Net.DeviceName));
                            string canoname = Encoding.UTF8.GetString(DantePresenters.GetValBytes(Net.CanonicalName));
                            string lablename = Encoding.UTF8.GetString(DantePresenters.GetValBytes(Net.LabelName));

                            InputSourceView sourceView = ViewCollection.GetView<InputSourceView>(nameof(InputSourceView));
                            sourceView.AddDanteDevname(devname);
                            sourceView.AddDanteChn(devname, lablename, canoname, Net.Id);

                            if (ModuleConfig.ModuleInfo.IsDante1616)
                            {
                                MatrixMixerView matrixview = ViewCollection.GetView<MatrixMixerView>(nameof(MatrixMixerView));
                                matrixview.AddDanteDevname(devname);
                                matrixview.AddDanteChn(devname, lablename, canoname, Net.Id);
                            }

                        }
                        else if (Net.NodeChange == 2)//delete dante
                        {
                            string devname = Encoding.UTF8.GetString(DantePresenters.GetValBytes(Net.DeviceName));

                            InputSourceView sourceView = ViewCollection.GetView<InputSourceView>(nameof(InputSourceView));
                            sourceView.RemoveDanteDev(devname);

                            if (ModuleConfig.ModuleInfo.IsDante1616)
                            {
                                MatrixMixerView matrixview = ViewCollection.GetView<MatrixMixerView>(nameof(MatrixMixerView));
                                matrixview.RemoveDanteDev(devname);
                            }
                        }
                        break;
                    case 2:
                        if (Net.NodeChange == 0)//add txname
                        {
                            string devname = Encoding.UTF8.GetString(DantePresenters.GetValBytes(Net.DeviceName));
                            string canoname = Encoding.UTF8.GetString(DantePresenters.GetValBytes(Net.CanonicalName));
                            string lablename = Encoding.UTF8.GetString(DantePresenters.GetValBytes(Net.LabelName));


                            InputSourceView sourceView = ViewCollection.GetView<InputSourceView>(nameof(InputSourceView));
                            sourceView.AddDanteLable(devname, lablename, canoname, Net.Id);
                            if (ModuleConfig.ModuleInfo.IsDante1616)
                            {
                                MatrixMixerView matrixview = ViewCollection.GetView<MatrixMixerView>(nameof(MatrixMixerView));
                                matrixview.AddDanteLable(devname, lablename, canoname, Net.Id);
                            }
                        }
                        else if (Net.NodeChange == 2)
                        {
                            string devname = Encoding.UTF8.GetString(DantePresenters.GetValBytes(Net.DeviceName));
                            string canoname = Encoding.UTF8.GetString(DantePresenters.GetValBytes(Net.CanonicalName));
                            string lablename = Encoding.UTF8.GetString(DantePresenters.GetValBytes(Net.LabelName));

                            InputSourceView sourceView = ViewCollection.GetView<InputSourceView>(nameof(InputSourceView));
                            sourceView.RemoveDanteChn(devname, lablename, canoname, Net.Id);
                            if (ModuleConfig.ModuleInfo.IsDante1616)
                            {
                                MatrixMixerView matrixview = ViewCollection.GetView<MatrixMixerView>(nameof(MatrixMixerView));
                                matrixview.RemoveDanteChn(devname, lablename, canoname, Net.Id);
                            }
                        }
                        break;
                }
            }

        }

        /// <summary>
        /// Clicks Connect first, then shows the login view for that device.
        /// </summary>
        private void DevLoginingHandle(LogicDevice device)
        {
            ConnectBtn.PerformClick();
            _myLoginView.Show(device);
        }

        /// <summary>
        /// Creates only the OEM list or the normal one, never both, and the other stays null. Every
        /// caller must branch on IsOem the same way. The scene and login popups exist only in the
        /// normal branch.
        /// </summary>
        private void DevViewInit()
        {
            if (DeviceConfig.SysConfig.IsOem)
            {
                _devListViewOem = new DevListViewOem()
                {
                    Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Right),
                    AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange,
                    BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(46)))), ((int)(((byte)(59))))),
                    Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))),
                    ForeColor = System.Drawing.Color.White,
                    ItemSelColor = System.Drawing.Color.SteelBlue,
                    Location = new System.Drawing.Point(873, 28),
                    Name = "devListViewOem",
                    ShowList = true,
                    Size = new System.Drawing.Size(152, 681),
                    TabIndex = 32,
                    Visible = false,
                };
                Controls.Add(_devListViewOem);
                // The literal colour above is replaced by the one from configuration.
                _devListViewOem.BackColor = ConfigHelper.GetColor(DeviceConfig.SysConfig.DevViewColor);
            }
            else
            {
                _devListView = new DevListView()
                {
                    Anchor = AnchorStyles.None,
                    AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange,
                    BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51))))),
                    Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))),
                    ForeColor = System.Drawing.Color.White,
                    ItemSelColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100))))),
                    Location = new System.Drawing.Point(0, 0),
                    LogoutSelf = false,
                    Name = "devListView",
                    ShowList = true,
                    Size = new System.Drawing.Size(180, 360),
                    TabIndex = 32,
                };


                // Registered under "devlistView" so other views can fetch the same instance.
                ViewCollection.AddUserControl<DevListView>("devlistView", _devListView);

                _searchPopup = new Ixdenex.gui.Controls.Popup.Popup(_devListView);

                _sceneViewPopup = new Ixdenex.gui.Controls.Popup.Popup(_sceneView = new SceneView());


                _loginPopup = new Ixdenex.gui.Controls.Popup.Popup(_myLoginView = new LoginView())
                {
                    ShowingAnimation = Ixdenex.gui.Controls.Popup.PopupAnimations.Blend,
                };

                _devListView.DLoginEvent += DevLoginingHandle;

            }
        }

        /// <summary>
        /// The test below lets layout run for every state except Minimized, so restoring to Normal
        /// or Maximized always lays the form out again.
        /// </summary>
        private void Form_Resize(object sender, EventArgs e)
        {
            //最小化就不执行更改窗体大小事件
            if (!((WindowState == FormWindowState.Minimized || _oldWinState == FormWindowState.Minimized) && WindowState != FormWindowState.Normal) || WindowState == FormWindowState.Maximized)
                MainForm_Resize(sender, e);

            // The previous state feeds the test on the next resize.
            _oldWinState = WindowState;
        }

        private void GetDeviceListed_Reconnect(object sender, NetEventArgs e)
        {
            // Acts only when reconnecting and a previous device is known.
            if (DevManager.IsReconnect && DevManager.LastDevice != null)
            {
                DevManager.Refresh(Ixdenex.bas.Configuration.BasicConfig.ModuleInfo.TopoKey);
                // Devices are matched by IP text, and the match must also be a key of
                // CorePackDatas.
                var dev = DevManager.AvableDevices.Find(d => d.Ip.ToString() == DevManager.LastDevice.Ip.ToString());
                if (dev != null)
                    DevManager.ToggleDev(CorePackDatas[dev.Ip]);
            }
        }

        /// <summary>
        /// InitQuickInOutGpio must run first because CreateView indexes the button lists.
        /// CreateView and InitData are queued with BeginInvoke, so the rest of this method,
        /// MultiDpi.ChangeDpi and the first search all run before those views exist.
        /// </summary>
        private void Init()
        {
            InitQuickInOutGpio();
            ChangeLanguage();
            RegisterEvent();
            this.BeginInvoke(new Action(() =>
            {
                CreateView();
                InitData();
                // The menu item is ticked only when simple mode is on; otherwise it keeps its
                // designer state.
                if (DeviceConfig.SysConfig.IsSimpleMode) { ToolStripMenuItem_SimpleMode.Checked = DeviceConfig.SysConfig.IsSimpleMode; }
            }
            ));

            SetUiStatusByDevConnect(false);
            SetLockImg(false);
            _isSysMute.Value = false;



            // The eight GPIO indicators are display-only; UpdateGpioLevelData drives their state.
            foreach (CheckedButton chk in _btnGpioStatus)
            {
                chk.Enabled = false;
                chk.ShowRound = true;
                chk.ShowPic = false;
                chk.UnEnabledColor = Color.Gray;
            }
            DevManager.GpioLevelUpdated += UpdateGpioLevelData;

            if (DeviceConfig.SysConfig.IsOem)
                _devListViewOem.BtSearch_Click(null, null);
            else
                _devListView.BtSearch_Click(null, null);
        }

        /// <summary>
        /// 加载顶部链接图
        /// </summary>
        private void InitData()
        {
            DevManager.CurrentVertex.LoadDefaultTopo();
        }

        private void InitQuickInOutGpio()
        {
            _mBtnQuickInput = new List<CheckedButton>
            {
                this.radioCheckButton_M,
                radioCheckButton_disTip,
                radioCheckButton1,
                radioCheckButton2,
                radioCheckButton3,
                radioCheckButton4,
                radioCheckButton5,
            };
            _mBtnQuickOutput = new List<CheckedButton>
            {
                radioCheckButton6,
                radioCheckButton7,
                radioCheckButton8,
                radioCheckButton9,
                radioCheckButton10,
                radioCheckButton11,
                radioCheckButton_showTipOut,
            };
            _btnGpioStatus = new List<CheckedButton>
            {
                checkedButton1,
                checkedButton2,
                checkedButton3,
                checkedButton4,
                checkedButton5,
                checkedButton6,
                checkedButton7,
                checkedButton8,
            };

            // With neither mixer shown, the quick buttons move 3 px down and the arrows 2 px.
            if (!DeviceConfig.SysConfig.IsShowInputMixer && !DeviceConfig.SysConfig.IsShowOutputMixer)
            {
                foreach (var item in _mBtnQuickInput) item.Top = item.Top + 3;
                inUp.Top = inUp.Top + 2;
                inDown.Top = inDown.Top + 2;
                foreach (var item in _mBtnQuickOutput) item.Top = item.Top + 3;
                outUp.Top = outUp.Top + 2;
                outDown.Top = outDown.Top + 2;
            }

            IsShowQicBtn();
        }

        private void MainFormLoad(object sender, EventArgs e)
        {
            Init();
            MultiDpi.ChangeDpi(this);

            // The icon is optional: without Config\Logo.ico under the startup folder, the form
            // keeps its current icon.
            string iconPath = Path.Combine(Application.StartupPath, @"Config\Logo.ico");
            if (File.Exists(iconPath)) Icon = new Icon(iconPath);
        }

        /// <summary>
        /// Covers the whole menu area with its BackColor.
        /// </summary>
        private void Menu_paint(object sender, PaintEventArgs e)//菜单paint事件
        {
            e.Graphics.FillRectangle(new SolidBrush(mainMenu.BackColor), new Rectangle(0, 0, mainMenu.Width, mainMenu.Height));
        }

        private void MenuUiInit()
        {
            mainMenu.BackColor = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            Color bColor = Color.FromArgb(10, 10, 10);
            // Every menu part shares the near-black bColor. Only the dropdown item start and end
            // use a separate colour, and they are equal, so that gradient is flat.
            ColorConfig color = new ColorConfig
            {
                FontColor = Color.FromArgb(220, 220, 220),
                MainMenuBackColor = bColor,
                MainMenuStartColor = bColor,
                MainMenuEndColor = bColor,
                MenuItemStartColor = bColor,
                MenuItemEndColor = bColor,
                DropDownBorder = bColor,
                DropDownItemBackColor = bColor,
                DropDownItemStartColor = Color.FromArgb(51, 79, 91),
                DropDownItemEndColor = Color.FromArgb(51, 79, 91),
                SeparatorColor = Color.Black,
                MenuItemSColor = bColor,
            };
            MyMenuRender myRender = new MyMenuRender(color);
            mainMenu.Renderer = myRender;

            ToolStripMenuItem_language.Visible = DeviceConfig.SysConfig.IsShowLanguage;
            toolStrip_Help.Visible = DeviceConfig.SysConfig.IsShowHelp;
            toolStrip_USB.Visible = ModuleConfig.ModuleInfo.IsHaveUSB;
        }

        /// <summary>
        /// BeginInvoke runs the change on the form's thread, whichever thread raises the event.
        /// </summary>
        private void ParmControl_ParamModifiedEvent(object sender, EventArgs e)
        {
            this.BeginInvoke(new Action(() =>
            {
                Button_SaveSence.Enabled = true;//修改了参数，20180922修改
            }
            ));
        }

        /// <summary>
        /// _rForm is kept so RecSuccHandle can close the dialog; closing it that way returns
        /// Cancel, so nothing below runs. On Ignore, the first connected device is switched to, or
        /// the default topology is loaded if none is connected.
        /// </summary>
        private void ReconnectHandle(object sender, NetEventArgs e)
        {
            _rForm = new SettingForm.ReConnectForm();

            if (_rForm.ShowDialog() == DialogResult.Ignore)
            {
                if (!DevManager.AvableDevices.Exists(d => d.IsConnect == true))
                {
                    DevManager.CurrentVertex.LoadDefaultTopo();
                }
                else
                {
                    var dev = DevManager.AvableDevices.Find(d => d.IsConnect == true);
                    DevManager.ToggleDev(CorePackDatas[dev.Ip]);
                }
            }
        }

        private void RecSuccHandle(object sender, NetEventArgs e)
        {
            // Null until the first reconnect dialog opens.
            _rForm?.Close();
        }
    }
}
