/*
 * Drives one input channel strip. It copies an InputViewData's notify values onto the buttons,
 * fader, gain box and level meter, and it builds a right-click menu that adds the selected
 * channels to, or removes them from, eight DCA or group slots. Init must run before the ViewData
 * setter, because UpdateParam reads the meter range that Init loads into _divis. Each time
 * ViewData is assigned, UpdateParam rebinds the tip, meter and gain handlers, and
 * ChanGain_PropertyChanged folds the gains of every bound DcaView into the fader's effective
 * value. A mouse press makes this channel the current input and refreshes the other input views,
 * the Dante source view and the menu.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using static Ixdenex.app.Configuration.DeviceConfig;
using Ixdenex.app.Service;
using Ixdenex.app.View.SimpleView.CollectionView;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    [ToolboxItem(false)]
    public partial class InputView : BaseView
    {
        /// <summary>
        /// Order matters here: InitializeComponent creates the child controls that RightMenuInit
        /// and InitUi touch. InitUi runs last so that its offsets and colours apply to the finished
        /// layout.
        /// </summary>
        public InputView()
        {
            InitializeComponent();

            // Keeps the mixer button in step when the current output channel changes, and
            // re-evaluates the Dante logo after a device login.
            CurrentIoView.InOrOutChannelChange += UpdateAllMixerData;
            DevManager.DeviceLogined += DevLoginedHandle;
            RightMenuInit();
            InitUi();
        }

        /// <summary>
        /// Hides the four DCA and group entries on IsDante1616 modules and shows them otherwise.
        /// The same condition decides in OnControlAndChild_MouseDown whether those entries are in
        /// the menu at all.
        /// </summary>
        private void RightMenu_VisibleChanged(object sender, EventArgs e)
        {
            additem1.Visible = !BasicConfig.ModuleConfig.ModuleInfo.IsDante1616;
            additem2.Visible = !BasicConfig.ModuleConfig.ModuleInfo.IsDante1616;
            delitem1.Visible = !BasicConfig.ModuleConfig.ModuleInfo.IsDante1616;
            delitem2.Visible = !BasicConfig.ModuleConfig.ModuleInfo.IsDante1616;
        } 


        void DevLoginedHandle(object sender, NetEventArgs e)
        {
            DisDanteView();
        }

        /// <summary>
        /// Channels in the Dante range get the logo, and radioCheckButton1, the button bound to
        /// Phant, is disabled for them. Single-DSP Dante modules use GroupId 8 through 15
        /// (_danteStartIndex to _danteEndIndex), and double-DSP Dante modules use 16 and above.
        /// Without Dante every channel keeps the button enabled and the logo hidden.
        /// </summary>
        public void DisDanteView()
        {
            if (BasicConfig.ModuleInfo.IsHaveDante && !BasicConfig.ModuleInfo.IsHaveDoubleDsp)
            {
                if (GroupId >= _danteStartIndex && GroupId <= _danteEndIndex)
                {
                    this.dantePic.Visible = true;
                    this.radioCheckButton1.Enabled = false;
                }
                else
                {
                    this.dantePic.Visible = false;
                    this.radioCheckButton1.Enabled = true;
                }
            }
            else if (BasicConfig.ModuleInfo.IsHaveDante && BasicConfig.ModuleInfo.IsHaveDoubleDsp)
            {
                if (GroupId >= 16)
                {
                    this.radioCheckButton1.Enabled = false;
                    this.dantePic.Visible = true;
                }
                else
                {
                    this.radioCheckButton1.Enabled = true;
                    this.dantePic.Visible = false;
                }
            }
            else
            {
                this.radioCheckButton1.Enabled = true;
                this.dantePic.Visible = false;
            }
        }

        /// <summary>
        /// Removing the handler from every slot before adding it again keeps a single subscription
        /// per Gain across repeated calls, so one gain change does not run ChanGain_PropertyChanged
        /// twice.
        /// </summary>
        public void ReBindGroupAndDca()
        {
            for (int i = 0; i < InputDcaViewList.Count; i++)
            {
                _inputDcaViewList[i].DViewData.DcAerParam.Gain.PropertyChanged -= ChanGain_PropertyChanged;
            }
            for (int i = 0; i < InputDcaViewList.Count; i++)
            {
                _inputDcaViewList[i].DViewData.DcAerParam.Gain.PropertyChanged += ChanGain_PropertyChanged;
            }
            // The fader shows group points only while at least one slot is bound.
            if (InputDcaViewList.Count > 0) this.levelTrackBar_Gain.IsShowGroupPoint = true;
            else this.levelTrackBar_Gain.IsShowGroupPoint = false;
            // Recomputes the effective gain at once, so the fader reflects the new set of slots
            // without waiting for a gain change.
            ChanGain_PropertyChanged(this, null);
        }

        public override IViewData ViewData
        {
            get
            {
                return InpViewData;
            }
            set
            {
                // The cast throws InvalidCastException for any other IViewData type. A null value
                // passes the cast, and UpdateParam then does nothing.
                InpViewData = (InputViewData)value;
                UpdateParam();
            }
        }
        public InputViewData InpViewData { get; private set; }

        /// <summary>
        /// Builds four submenus of eight items each. Every item is labelled "1" to "8", named "21"
        /// to "28" and tagged with the same number as an int. The click handlers subtract 21 to get
        /// the ViewCollection.DcaViewList index 0 to 7, and RightMenuDis and SetText find items by
        /// that name. The ContainsKey checks keep a repeated call from adding a second top-level
        /// entry with the same name.
        /// </summary>
        void RightMenuInit()
        {
            ChangeReource();
            ToolStripItem[] toolItemDcaarry1 = new ToolStripItem[8];
            for (int i = 0; i < toolItemDcaarry1.Count(); i++)
            {
                UToolStripMenuItem toolstripmenu = new UToolStripMenuItem((i + 1).ToString()) { Name = (i + 21).ToString() };
                toolstripmenu.Tag = i + 21;
                toolstripmenu.Click += DcaInadd_Click;
                toolItemDcaarry1[i] = toolstripmenu;
            }
            additem1 = new UToolStripMenuItem(g_rs_man.GetString("MouseMeun_DcaSet", g_cul), null, toolItemDcaarry1) { Name = "AddToDcaInput" };
            if (!RightMenu.Items.ContainsKey(additem1.Name))
                RightMenu.Items.Add(additem1);

            ToolStripItem[] toolItemDcaarry2 = new ToolStripItem[8];
            for (int i = 0; i < toolItemDcaarry2.Count(); i++)
            {
                UToolStripMenuItem toolstripmenu = new UToolStripMenuItem((i + 1).ToString()) { Name = (i + 21).ToString() };
                toolstripmenu.Tag = i + 21;
                toolstripmenu.Click += GroupInadd_Click;
                toolItemDcaarry2[i] = toolstripmenu;
            }

            additem2 = new UToolStripMenuItem(g_rs_man.GetString("MouseMeun_GroupSet", g_cul), null, toolItemDcaarry2) { Name = "AddToGroupInput" };
            if (!RightMenu.Items.ContainsKey(additem2.Name))
                RightMenu.Items.Add(additem2);

            ToolStripItem[] toolItemDcaarry3 = new ToolStripItem[8];
            for (int i = 0; i < toolItemDcaarry3.Count(); i++)
            {
                UToolStripMenuItem toolstripmenu = new UToolStripMenuItem((i + 1).ToString()) { Name = (i + 21).ToString() };
                toolstripmenu.Tag = i + 21;
                toolstripmenu.Click += DcaIndel_Click;
                toolItemDcaarry3[i] = toolstripmenu;
            }
            delitem1 = new UToolStripMenuItem(g_rs_man.GetString("MouseMeun_DcaCancel", g_cul), null, toolItemDcaarry3) { Name = "DelFromDcaInput" };
            if (!RightMenu.Items.ContainsKey(delitem1.Name))
                RightMenu.Items.Add(delitem1);

            ToolStripItem[] toolItemDcaarry4 = new ToolStripItem[8];
            for (int i = 0; i < toolItemDcaarry4.Count(); i++)
            {
                UToolStripMenuItem toolstripmenu = new UToolStripMenuItem((i + 1).ToString()) { Name = (i + 21).ToString() };
                toolstripmenu.Tag = i + 21;
                toolstripmenu.Click += GroupIndel_Click;
                toolItemDcaarry4[i] = toolstripmenu;
            }
            delitem2 = new UToolStripMenuItem(g_rs_man.GetString("MouseMeun_GroupCancel", g_cul), null, toolItemDcaarry4) { Name = "DelFromGroupInput" };
            if (!RightMenu.Items.ContainsKey(delitem2.Name))
                RightMenu.Items.Add(delitem2);
        }




        /// <summary>
        /// Clears this slot's membership flag for every selected channel. Unlike the add handlers
        /// it leaves ChanType unchanged, and it behaves the same as DcaIndel_Click.
        /// </summary>
        void GroupIndel_Click(object sender, EventArgs e)
        {
            // The Tag is the int 21 to 28 set in RightMenuInit, so item "3" (Tag 23) addresses
            // DcaViewList[2]. The selection is copied to a list first, and each selected view's
            // GroupId indexes ChanValueList.
            int dcaIndex = (int)(sender as UToolStripMenuItem).Tag;
            List<BaseView> selectedList = SelectedBinding.SelectedList.Cast<BaseView>().ToList();
            foreach (BaseView inoutdelement in selectedList)
            {
                ViewCollection.DcaViewList[dcaIndex - 21].DViewData.DcAerParam.ChanValueList[inoutdelement.GroupId].Value = false;
            }
        }

        void DcaIndel_Click(object sender, EventArgs e)
        {
            int dcaIndex = (int)(sender as UToolStripMenuItem).Tag;
            List<BaseView> selectedList = SelectedBinding.SelectedList.Cast<BaseView>().ToList();
            foreach (BaseView inoutdelement in selectedList)
            {
                ViewCollection.DcaViewList[dcaIndex - 21].DViewData.DcAerParam.ChanValueList[inoutdelement.GroupId].Value = false;
            }
        }

        /// <summary>
        /// Turns the slot into a group by setting ChanType to 2, then marks every selected channel
        /// as a member.
        /// </summary>
        void GroupInadd_Click(object sender, EventArgs e)
        {
            int dcaIndex = (int)(sender as UToolStripMenuItem).Tag;
            ViewCollection.DcaViewList[dcaIndex - 21].DViewData.DcAerParam.ChanType.Value = 2;
            List<BaseView> selectedList = SelectedBinding.SelectedList.Cast<BaseView>().ToList();
            foreach (BaseView inoutdelement in selectedList)
            {
                ViewCollection.DcaViewList[dcaIndex - 21].DViewData.DcAerParam.ChanValueList[inoutdelement.GroupId].Value = true;
            }
        }

        /// <summary>
        /// Turns the slot into a DCA by setting ChanType to 0 before marking the selected channels.
        /// A slot that was a group therefore becomes a DCA for all of its members.
        /// </summary>
        void DcaInadd_Click(object sender, EventArgs e)
        {
            int dcaIndex = (int)(sender as UToolStripMenuItem).Tag;
            ViewCollection.DcaViewList[dcaIndex - 21].DViewData.DcAerParam.ChanType.Value = 0;
            List<BaseView> selectedList = SelectedBinding.SelectedList.Cast<BaseView>().ToList();
            foreach (BaseView inoutdelement in selectedList)
            {
                ViewCollection.DcaViewList[dcaIndex - 21].DViewData.DcAerParam.ChanValueList[inoutdelement.GroupId].Value = true;
            }
        }

        /// <summary>
        /// Cache for CopyViewDataList. UpdateParam clears it, so the next read rebuilds it for the
        /// newly assigned channel.
        /// </summary>
        readonly List<IViewData> _copyViewDataListlist = new List<IViewData>();

        public override List<IViewData> CopyViewDataList
        {
            get
            {
                // The list is rebuilt only when it is empty or when its first entry belongs to
                // another channel. Otherwise the same list instance is returned.
                if (_copyViewDataListlist.Count == 0 || ((InputViewData)_copyViewDataListlist[0]).ChanNumber != this.InpViewData.ChanNumber)
                {
                    _copyViewDataListlist.Clear();
                    _copyViewDataListlist.Add(InpViewData);
                    // A negative channel number gets only this view's own data.
                    if (InpViewData.ChanNumber >= 0)
                    {
                        foreach (BaseView mainview in ViewCollection.BaseMainViewDic.Values)
                        {
                            if (mainview.InOrOut == EViewType.Input)
                            {
                                // Finds the data type by naming convention: the view's type name
                                // plus "Data", in the same namespace of the executing assembly.
                                // With throwOnError false a missing type yields null, which is
                                // then passed to ViewDataService.GetViewData.
                                Type viewDataType = Assembly.GetExecutingAssembly().GetType(mainview.GetType().Namespace + "." + mainview.GetType().Name + "Data", false);
                                _copyViewDataListlist.Add(ViewDataService.GetViewData(viewDataType, InpViewData.ChanNumber, EViewType.Input, 0));
                            }
                        }
                    }
                }
                return _copyViewDataListlist;
            }
        }

        /// <summary>
        /// 右键菜单展开
        /// </summary>
        void RightMenuDis()
        {
            CollectionView.InputCollectionView view = ViewCollection.GetView<CollectionView.InputCollectionView>();
            // All four parent entries are enabled first; the visibility of their child items is
            // decided per slot below.
            RightMenu.Items["AddToDcaInput"].Enabled = true;
            RightMenu.Items["AddToGroupInput"].Enabled = true;
            RightMenu.Items["DelFromDcaInput"].Enabled = true;
            RightMenu.Items["DelFromGroupInput"].Enabled = true;
            // For each slot, an add item is visible when the slot neither contains this channel
            // nor has a type other than the one offered, or when IsDcaUse returns false. A remove
            // item is visible only when the slot contains this channel and has the matching type,
            // 0 for DCA and 2 for group. For example, a type-2 slot holding this channel shows
            // only its remove-from-group item, unless IsDcaUse returns false, which also exposes
            // both add items.
            for (int i = 0; i < 8; i++)
            {
                bool canAddToDca = !(ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanValueList[this.GroupId].Value || ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanType.Value != 0) || !ViewCollection.DcaViewList[i].IsDcaUse();
                bool canRemoveFromDca = ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanValueList[this.GroupId].Value && (ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanType.Value == 0);
                (RightMenu.Items["AddToDcaInput"] as UToolStripMenuItem).DropDownItems[(i + 21).ToString()].Visible = canAddToDca;
                (RightMenu.Items["DelFromDcaInput"] as UToolStripMenuItem).DropDownItems[(i + 21).ToString()].Visible = canRemoveFromDca;
                bool canAddToGroup = !(ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanValueList[this.GroupId].Value || ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanType.Value != 2) || !ViewCollection.DcaViewList[i].IsDcaUse();
                bool canRemoveFromGroup = ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanValueList[this.GroupId].Value && (ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanType.Value == 2);
                (RightMenu.Items["AddToGroupInput"] as UToolStripMenuItem).DropDownItems[(i + 21).ToString()].Visible = canAddToGroup;
                (RightMenu.Items["DelFromGroupInput"] as UToolStripMenuItem).DropDownItems[(i + 21).ToString()].Visible = canRemoveFromGroup;
            }
        }

        /// <summary>
        /// Refreshes the captions of the four DCA and group entries and of the Copy and Paste
        /// entries. It skips any entry absent from the menu, such as the DCA and group entries
        /// after OnControlAndChild_MouseDown removes them on IsDante1616 modules.
        /// </summary>
        public override void ChangeLanguage()
        {
            ChangeReource();
            if (RightMenu.Items.ContainsKey("AddToDcaInput"))
                RightMenu.Items["AddToDcaInput"].Text = g_rs_man.GetString("MouseMeun_DcaSet", g_cul);
            if (RightMenu.Items.ContainsKey("AddToGroupInput"))
                RightMenu.Items["AddToGroupInput"].Text = g_rs_man.GetString("MouseMeun_GroupSet", g_cul);
            if (RightMenu.Items.ContainsKey("DelFromDcaInput"))
                RightMenu.Items["DelFromDcaInput"].Text = g_rs_man.GetString("MouseMeun_DcaCancel", g_cul);
            if (RightMenu.Items.ContainsKey("DelFromGroupInput"))
                RightMenu.Items["DelFromGroupInput"].Text = g_rs_man.GetString("MouseMeun_GroupCancel", g_cul);
            if (RightMenu.Items.ContainsKey("Copy"))
                RightMenu.Items["Copy"].Text = g_rs_man.GetString("MouseMeun_Copy", g_cul);
            if (RightMenu.Items.ContainsKey("Paste"))
                RightMenu.Items["Paste"].Text = g_rs_man.GetString("MouseMeun_Paste", g_cul);
            base.ChangeLanguage();
        }

        /// <summary>
        /// Replaces the numeric labels of the submenu items with each slot's DCAName, looking the
        /// items up by the names "21" to "28".
        /// </summary>
        void SetText()
        {
            for (int i = 0; i < 8; i++)
            {
                (RightMenu.Items["AddToDcaInput"] as UToolStripMenuItem).DropDownItems[(i + 21).ToString()].Text = ViewCollection.DcaViewList[i].DViewData.DcAerParam.DCAName.Value;
                (RightMenu.Items["DelFromDcaInput"] as UToolStripMenuItem).DropDownItems[(i + 21).ToString()].Text = ViewCollection.DcaViewList[i].DViewData.DcAerParam.DCAName.Value;
                (RightMenu.Items["AddToGroupInput"] as UToolStripMenuItem).DropDownItems[(i + 21).ToString()].Text = ViewCollection.DcaViewList[i].DViewData.DcAerParam.DCAName.Value;
                (RightMenu.Items["DelFromGroupInput"] as UToolStripMenuItem).DropDownItems[(i + 21).ToString()].Text = ViewCollection.DcaViewList[i].DViewData.DcAerParam.DCAName.Value;
            }
        }

        public void UpdateAllMixerData(object sender, EventArgs e)
        {
            // Mix is indexed only when the current output number is below its length, so an
            // out-of-range output leaves the button unchanged.
            if (InpViewData != null)
            {
                if (CurrentIoView.CurrentOutNumber < InpViewData.Mix.Length)
                    this.radioCheckButton6.Value = InpViewData.Mix[CurrentIoView.CurrentOutNumber];
            }
        }

        #region 界面创建

        /// <summary>
        /// Meter scale points from GetMeterRange; Init sets them and UpdateParam reads them.
        /// </summary>
        float[] _divis = null;

        /// <summary>
        /// 界面初始化
        /// </summary>
        public override void Init()
        {
            base.Init();
            IsShowQicBtn();
            int btnMixInBtnTop = myTextBox_Gain.Bottom + 4;
            int btnMixInBtnleft = myTextBox_Gain.Left + 1;
            int preBtnWidth = myTextBox_Gain.Width / 8 - 2;
            int preBtnwitdhInternal = preBtnWidth;
            // The mix-in button copies the gain box's size, sits 2 pixels below it and starts
            // hidden. UpdateParam shows it when SysConfig.IsShowMixIn is set.
            MixInBtn = new CheckedButton() { Width = myTextBox_Gain.Width, Height = myTextBox_Gain.Height, Location = new Point(myTextBox_Gain.Left, myTextBox_Gain.Bottom + 2), CheckedColor = Color.Red, UnCheckedColor = radioCheckButton2.UnCheckedColor, Visible = false };
            this.Controls.Add(MixInBtn);
            // UpdateParam indexes this array, so Init has to run before ViewData is assigned.
            _divis = GetMeterRange();
            this.levelDisplay_Meter.DividedPoints = _divis;
            // Replaces the two mark points set at construction with nine points from -7200 to
            // 1200.
            levelTrackBar_Gain.DividedPoints = new int[] { -7200, -3600, -1200, -800, -400, 0, 400, 800, 1200 };
            this.Refresh();
        }
        /// <summary>
        /// Hides or shows the six quick buttons, M and 1 to 5, together. The mixer and Pre buttons
        /// are not affected.
        /// </summary>
        void IsShowQicBtn()
        {
            radioCheckButton_M.Visible = !SysConfig.IsNotShowQicBtn;
            radioCheckButton1.Visible = !SysConfig.IsNotShowQicBtn;
            radioCheckButton2.Visible = !SysConfig.IsNotShowQicBtn;
            radioCheckButton3.Visible = !SysConfig.IsNotShowQicBtn;
            radioCheckButton4.Visible = !SysConfig.IsNotShowQicBtn;
            radioCheckButton5.Visible = !SysConfig.IsNotShowQicBtn;
        }
        void UpdateParam()
        {
            if (InpViewData != null)
            {
                this.radioCheckButton1.Value = InpViewData.Phant;
                this.radioCheckButton2.Value = InpViewData.ExpanderBypass;
                this.radioCheckButton3.Value = InpViewData.EqualizerBypass;
                this.radioCheckButton4.Value = InpViewData.CommpressBypass;
                this.radioCheckButton5.Value = InpViewData.AgcBypass;
                this.radioCheckButton6.Value = InpViewData.Mix[CurrentIoView.CurrentOutNumber];
                this.radioCheckButton_M.Value = InpViewData.Mute;
                panel_levelTipBg.Visible = InpViewData.ShowTip.Value;
                // Removing the handler before adding it keeps a single ShowTip handler when the
                // same data is assigned again. The direct call then syncs the panel at once.
                InpViewData.ShowTip.PropertyChanged -= ShowTip_PropertyChanged;
                InpViewData.ShowTip.PropertyChanged += ShowTip_PropertyChanged;
                ShowTip_PropertyChanged(InpViewData.ShowTip, null);
                // Refreshes the level label from the meter immediately, before the meter's change
                // handler is attached below.
                Value_PropertyChanged(null, null);
                this.myTextBox_ChnnName.Value = InpViewData.ChanName;
                this.levelTrackBar_Gain.Value = InpViewData.ChanGain;
                this.myTextBox_Gain.Value = InpViewData.ChanGain;
                this.radioCheckButton_Pre.Value = InpViewData.IsPreMeter;
                // The data's meter bounds come from the first and last scale points; with the
                // default range they are -78 and 36.
                InpViewData.MeterValue.min = _divis[0];
                InpViewData.MeterValue.max = _divis[_divis.Length - 1];
                this.levelDisplay_Meter.Value = InpViewData.MeterValue;
                // GroupId has to be set before DisDanteView, which decides the Dante state from
                // it.
                GroupId = InpViewData.ChanNumber;
                DisDanteView();
                levelTrackBar_Gain.IgnoreLock = true;
                MixInBtn.Visible = SysConfig.IsShowMixIn;
                ReBindGroupAndDca();
                // Unsubscribing first keeps one Value_PropertyChanged handler on the meter value
                // just assigned.
                UnRegistEvent();
                RegistEvent();
                // The channel's own gain drives the same recomputation as the DCA gains hooked up
                // in ReBindGroupAndDca.
                InpViewData.ChanGain.PropertyChanged -= ChanGain_PropertyChanged;
                InpViewData.ChanGain.PropertyChanged += ChanGain_PropertyChanged;
                // Forces CopyViewDataList to rebuild for this channel.
                _copyViewDataListlist.Clear();
            }
        }
        #region DCA相关
        /// <summary>
        /// Computes the effective gain shown on the fader. Slots with ChanType 0 or 1 scale the
        /// span above Min by multiplying their gains in percent. Slots with ChanType 2 add their
        /// gain as an offset. For example, with Min -7200, gain 0 and one type-0 slot at 50: dcaPercent
        /// = 50, chanVals = 7200, vd = 3600, so the result is -3600. With no slots, dcaPercent stays
        /// 100, vd is 0 and the result is the raw gain. Integer division truncates at each step.
        /// </summary>
        void ChanGain_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            int groupGain = 0;
            int dcaPercent = 100;
            for (int i = 0; i < InputDcaViewList.Count; i++)
            {
                if (InputDcaViewList[i].DViewData.DcAerParam.ChanType.Value <= 1)
                {
                    // Multiplying the percentages chains the slots: two slots at 50 give 25.
                    dcaPercent = (dcaPercent * InputDcaViewList[i].DViewData.DcAerParam.Gain.Value) / 100;
                }
                else
                {
                    groupGain += InputDcaViewList[i].DViewData.DcAerParam.Gain.Value;
                }
            }
            // Distance of the raw gain above its minimum, in the same integer units that group
            // slots add.
            int chanVals = InpViewData.chanGain.Value - (int)InpViewData.chanGain.Min;
            int vd = 0;
            // Example with a group slot: Min -7200, gain -3600 and one type-2 slot with gain 400
            // give chanVals 3600, groupGain 400, dcaPercent 100 and vd 0, so the result is -3200.
            // When the sum is zero or below, for example gain at Min with a -400 group, the fader
            // clamps to Min.
            if (chanVals + groupGain > 0)
            {
                vd = chanVals + groupGain;
                vd = (vd * (100 - dcaPercent)) / 100;
                this.levelTrackBar_Gain.CurrentValidValue = InpViewData.chanGain.Value + groupGain - vd;
            }
            else
            {
                this.levelTrackBar_Gain.CurrentValidValue = (int)InpViewData.chanGain.Min;
            }
            // Writes the effective gain back to the data, so readers of ValidChanGain see the
            // fader's value.
            InpViewData.ValidChanGain.Value = this.levelTrackBar_Gain.CurrentValidValue;
        }

        /// <summary>
        /// 显示提示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ShowTip_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The sender must be a NotifyValue<bool>; UpdateParam passes InpViewData.ShowTip.
            NotifyValue<bool> showTip = sender as NotifyValue<bool>;
            panel_levelTipBg.Visible = showTip.Value;
        }

        #endregion

        #region Form的相关信息
        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            // Presses before any data is assigned are ignored.
            if (InpViewData == null) return;
            this.Focus();
            // A press on the mixer button only takes focus, so toggling it does not change the
            // current input.
            if (sender == radioCheckButton6) return;

            // Makes this channel the current input and reloads every input main view for it.
            CurrentIoView.CurrentInNumber = InpViewData.ChanNumber;
            foreach (BaseView mainview in ViewCollection.BaseMainViewDic.Values.Where(b => b.InOrOut == EViewType.Input))
                ViewCollection.UpdateViewData(mainview.GetType(), InpViewData.ChanNumber, EViewType.Input, 0);

            MainView mainViewPanel = ViewCollection.GetView<MainView>();
            mainViewPanel.SetBtnPanel("Input", true);
            mainViewPanel.CloseViews();

            InputSourceView sourceview = ViewCollection.GetView<InputSourceView>();
            // On IsDante1616 modules input 16 maps to Dante channel 1. Otherwise the expression is
            // CurrentInNumber minus 7, so input 8 maps to 1 and input 15 to 8. That value minus
            // one is passed to DanteDevChanged as a zero-based index.
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
                sourceview.CurDanteChnNum = CurrentIoView.CurrentInNumber - 15;
            else
                sourceview.CurDanteChnNum = 8 - _danteEndIndex + CurrentIoView.CurrentInNumber;
            sourceview.Sensitivity_Changed(null, null);
            // Uses the same channel ranges as DisDanteView to choose the source view's layout.
            // Modules without Dante leave the layout unchanged.
            if (BasicConfig.ModuleInfo.IsHaveDante && !BasicConfig.ModuleInfo.IsHaveDoubleDsp)
            {
                if (CurrentIoView.CurrentInNumber >= _danteStartIndex && CurrentIoView.CurrentInNumber <= _danteEndIndex)
                {
                    sourceview.ChangeView(true);
                    sourceview.DanteDevChanged(sourceview.CurDanteChnNum - 1);
                }
                else
                {
                    sourceview.ChangeView(false);
                }
            }
            else if (BasicConfig.ModuleInfo.IsHaveDante && BasicConfig.ModuleInfo.IsHaveDoubleDsp)
            {
                if (CurrentIoView.CurrentInNumber >= 16)
                {
                    sourceview.ChangeView(true);
                    sourceview.DanteDevChanged(sourceview.CurDanteChnNum - 1);
                }
                else
                {
                    sourceview.ChangeView(false);
                }
            }
            // On IsDante1616 modules the four DCA and group entries are removed. Otherwise they
            // are restored if missing, and RightMenuDis filters their child items.
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                if (RightMenu.Items.Contains(additem1)) RightMenu.Items.Remove(additem1);
                if (RightMenu.Items.Contains(additem2)) RightMenu.Items.Remove(additem2);
                if (RightMenu.Items.Contains(delitem1)) RightMenu.Items.Remove(delitem1);
                if (RightMenu.Items.Contains(delitem2)) RightMenu.Items.Remove(delitem2);
            }
            else
            {
                if (!RightMenu.Items.Contains(additem1)) RightMenu.Items.Add(additem1);
                if (!RightMenu.Items.Contains(additem2)) RightMenu.Items.Add(additem2);
                if (!RightMenu.Items.Contains(delitem1)) RightMenu.Items.Add(delitem1);
                if (!RightMenu.Items.Contains(delitem2)) RightMenu.Items.Add(delitem2);
                RightMenuDis();
            }
            InputCollectionView inputView = ViewCollection.GetView<CollectionView.InputCollectionView>();
            inputView.SetAllViewColor();

            // The base handler runs last, after the current input and menus are updated.
            base.OnControlAndChild_MouseDown(sender, e);
        }

        public override void ViewDispose()
        {
            base.ViewDispose();
            base.Dispose();
        }

        /// <summary>
        /// Default background, which InitUi replaces when SysConfig.InViewColor holds at least
        /// three numbers.
        /// </summary>
        Color _iBackColor = Color.FromArgb(9, 23, 38);

        #endregion
        #endregion

        void levelDisplay_Meter_MouseHover(object sender, EventArgs e)
        {
            // When ShowTip is on, the panel stays visible and hovering leaves it alone. Otherwise
            // hovering shows it with the meter's current value formatted with no decimals.
            if (InpViewData.ShowTip.Value) return;
            panel_levelTipBg.Visible = true;
            label_level.Text = string.Format("{0:N0}", levelDisplay_Meter.CurrentValue);
        }

        void levelDisplay_Meter_MouseLeave(object sender, EventArgs e)
        {
            if (InpViewData.ShowTip.Value) return;
            panel_levelTipBg.Visible = false;
        }

        void RegistEvent()
        {
            this.levelDisplay_Meter.Value.PropertyChanged += Value_PropertyChanged;
        }

        void UnRegistEvent()
        {
            this.levelDisplay_Meter.Value.PropertyChanged -= Value_PropertyChanged;
        }

        int _tickCount;

        void Value_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Masking with int.MaxValue clears the sign bit, so the stored tick count stays
            // non-negative after Environment.TickCount wraps.
            int dealtTime = (Environment.TickCount & int.MaxValue) - _tickCount;
            _tickCount = Environment.TickCount & int.MaxValue;
            // BeginInvoke posts the label update to the control's UI thread without waiting, so
            // the handler can be raised from any thread; the control's handle has to exist first.
            this.BeginInvoke(new Action(() =>
            {
                label_level.Text = string.Format("{0:N0}", levelDisplay_Meter.CurrentValue);
            }));
        }

        List<DcaView> _inputDcaViewList = new List<DcaView>();

        public List<DcaView> InputDcaViewList
        {
            get { return _inputDcaViewList; }
            // The setter replaces the list and recomputes the gain, but only ReBindGroupAndDca
            // subscribes to the slots' Gain changes.
            set
            {
                _inputDcaViewList = value;
                ChanGain_PropertyChanged(null, null);
            }
        }

        public void BindDcaView(DcaView dcaview)
        {
            // Null and already bound views are ignored, so the list holds each DcaView at most
            // once.
            if (dcaview != null && !_inputDcaViewList.Contains(dcaview))
            {
                _inputDcaViewList.Add(dcaview);
                ReBindGroupAndDca();
            }
        }

        public void UnBindDcaView(DcaView dcaview)
        {
            // Null and unbound views are ignored. Removal is followed by rebinding and a
            // recomputation of the effective gain.
            if (dcaview != null && _inputDcaViewList.Contains(dcaview))
            {
                _inputDcaViewList.Remove(dcaview);
                ReBindGroupAndDca();
            }
        }

        float[] GetMeterRange()
        {
            // Parses SysConfig.InMeterConf as comma-separated numbers in the current culture;
            // empty parts or non-numeric text make Convert.ToSingle throw. Without a setting, the
            // ten default points run from -78 to 36.
            if (SysConfig.InMeterConf != null)
            {
                string[] Iparam = SysConfig.InMeterConf.Split(',');
                float[] fIparam = new float[Iparam.Length];
                for (int i = 0; i < Iparam.Length; i++)
                    fIparam[i] = Convert.ToSingle(Iparam[i]);
                return fIparam;
            }
            else
                return new float[] { -78, -60, -48, -36, -24, -12, 0, +12, +24, +36 };
        }

        /// <summary>
        /// 初始化
        /// </summary>
        void InitUi()
        {
            // An IN_Track.png in the image folder under the startup path, when present, replaces
            // the fader knob image.
            string path = System.IO.Path.Combine(Application.StartupPath, @"image\IN_Track.png");
            if (System.IO.File.Exists(path))
                levelTrackBar_Gain.ButtonImage = System.Drawing.Image.FromFile(path);
            radioCheckButton6.Visible = SysConfig.IsShowInputMixer;
            // When neither mixer is shown, every child control moves 3 pixels down.
            if (!SysConfig.IsShowInputMixer && !SysConfig.IsShowOutputMixer)
            {
                foreach (Control control in Controls)
                {
                    control.Top = control.Top + 3;
                }
            }
            panel_levelTipBg.Visible = false;
            // Empty parts are dropped before the count check. Fewer than three values keep the
            // default colour, and non-numeric or out-of-range parts throw.
            string[] viewColor = SysConfig.InViewColor.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (viewColor.Length >= 3)
                _iBackColor = Color.FromArgb(Convert.ToInt32(viewColor[0]), Convert.ToInt32(viewColor[1]), Convert.ToInt32(viewColor[2]));
            BackColor = _iBackColor;
        }

    }

}
