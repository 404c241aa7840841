/*
 * Drives one output-channel strip. It binds an OutputViewData's name, gain, mute, meter, bypass
 * flags and MIX route to the designer's controls, and keeps the right-click DCA/Group menus in
 * step with DCA membership. Init must run before OutpViewData is assigned, because UpdateParam
 * reads the meter scale that Init loads into _divis. Assigning OutpViewData runs UpdateParam,
 * which rebinds every control, re-attaches the property handlers and recomputes the effective gain
 * from the bound DCA views. Clicking the strip makes it the current output, points every
 * output-type main view at its channel and refreshes the menus. Menu clicks write membership flags
 * into the DCA slot picked by the item's Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ixdenex.app;
using Ixdenex.app.Configuration;
using Ixdenex.app.Service;
using Ixdenex.app.View.SimpleView.CollectionView;
using Ixdenex.bas;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;
using Ixdenex.app.Properties;
using Ixdenex.bas.Configuration;
using System.IO;
using System.Reflection;
using Ixdenex.gui.Lib;
using Ixdenex.bas.Core;

namespace Ixdenex.app.View.SimpleView
{
    [ToolboxItem(false)]
    public partial class OutputView : BaseView
    {
        int _tickCount = 0;
        /// <summary>
        /// The four right-click submenus are kept in fields so OnControlAndChild_MouseDown can take
        /// them out of RightMenu on Dante1616 modules and put them back otherwise.
        /// </summary>
        UToolStripMenuItem additem1;
        UToolStripMenuItem additem2;
        UToolStripMenuItem delitem1;
        UToolStripMenuItem delitem2;
        OutputViewData _outpViewData;
        /// <summary>
        /// Meter scale from GetMeterRange; UpdateParam uses its first and last entries as the
        /// meter's min and max, so it must be set (by Init) before any data is bound.
        /// </summary>
        float[] _divis;

        /// <summary>
        /// Inclusive channel range (8 to 15) that shows the Dante logo on single-DSP Dante modules;
        /// see DisDanteView.
        /// </summary>
        readonly int _danteEndIndex = 15;
        readonly int _danteStartIndex = 8;
        public OutputView()
        {
            InitializeComponent();
            // Re-evaluates the Dante logo whenever a device logs in, since the module flags it
            // reads can differ per device.
            DevManager.DeviceLogined += DevLoginedHandle;
            CurrentIoView.InOrOutChannelChange += UpdateAllMixerData;

            radioCheckButton6.Visible = DeviceConfig.SysConfig.IsShowOutputMixer;
            // With neither mixer shown, every child control shifts down 3 pixels.
            if (!DeviceConfig.SysConfig.IsShowInputMixer && !DeviceConfig.SysConfig.IsShowOutputMixer)
            {
                foreach (Control c in Controls)
                    c.Top = c.Top + 3;
            }
            InitUi();
            RightMenuInit();
            // Runs after RightMenuInit and InitUi, so the layout and menus already exist when
            // buttons are hidden.
            IsShowQicBtn();
            
        }
        private void IsShowQicBtn()
        {
            // Hides the M button and the five bypass/invert buttons (1 to 5) together; Pre and MIX
            // are not affected here.
            radioCheckButton_M.Visible = !DeviceConfig.SysConfig.IsNotShowQicBtn;
            radioCheckButton1.Visible = !DeviceConfig.SysConfig.IsNotShowQicBtn;
            radioCheckButton2.Visible = !DeviceConfig.SysConfig.IsNotShowQicBtn;
            radioCheckButton3.Visible = !DeviceConfig.SysConfig.IsNotShowQicBtn;
            radioCheckButton4.Visible = !DeviceConfig.SysConfig.IsNotShowQicBtn;
            radioCheckButton5.Visible = !DeviceConfig.SysConfig.IsNotShowQicBtn; 
        }
        void DevLoginedHandle(object sender, NetEventArgs e)
        {
            DisDanteView();
        }
        /// <summary>
        /// 显示Dante视图
        /// </summary>
        public void DisDanteView()
        {
            // Single-DSP Dante module: the logo shows only for GroupId 8 to 15, e.g. GroupId 12
            // shows it and GroupId 16 hides it.
            if (BasicConfig.ModuleInfo.IsHaveDante && !BasicConfig.ModuleInfo.IsHaveDoubleDsp) //是Dante一体机
            {
                if (GroupId >= _danteStartIndex && GroupId <= _danteEndIndex)
                {
                    dantePic.Visible = true;
                }
                else
                {
                    dantePic.Visible = false;
                }
            }
            else if (BasicConfig.ModuleInfo.IsHaveDante && BasicConfig.ModuleInfo.IsHaveDoubleDsp)
            {
                // Dual-DSP Dante module: every channel from 16 up shows the logo, so GroupId 12
                // hides it here.
                if (GroupId >= 16)
                {
                    dantePic.Visible = true;
                }
                else
                {
                    dantePic.Visible = false;
                }
            }
            else
            {
                dantePic.Visible = false;
            }
        }
        /// <summary>
        /// 显示功放视图
        /// </summary>
        public void DisPowerView()
        {
            // On power-amp modules only channels 0 and 1 get the label, as "CH A" and "CH B"; for
            // GroupId 2 and up the label's visibility is left as it was.
            if (BasicConfig.ModuleInfo.IsHavePower) //是功放
            {
                if (GroupId < 2)
                {
                    LblAmp.MyText = GroupId == 0 ? "CH A" : "CH B";
                    LblAmp.Visible = true;
                }
            }
            else
            {
                LblAmp.Visible = false;
            }
        }
        /// <summary>
        /// 当前输入输出切换事件
        /// </summary>
        public void UpdateAllMixerData(object sender, EventArgs e)
        {
            // MIX is the route from the current input to this output; past the mix array the
            // button keeps its previous state, as the input strip's MIX does.
            if (_outpViewData != null && CurrentIoView.CurrentInNumber < _outpViewData.Mix.Length)
                radioCheckButton6.Value = _outpViewData.Mix[CurrentIoView.CurrentInNumber];
        }

        public override void Init()
        {
            base.Init();

            int meterTop = myTextBox_Gain.Bottom + 4;
            int meterLeft = myTextBox_Gain.Left + 1;
            int trackWidth = myTextBox_Gain.Width / 8 - 2;
            int meterWidth = trackWidth;


            Color OutSkinColor = Color.Red;
            Color offSkinColor = radioCheckButton2.UnCheckedColor;

            // Login and logoff both go to the same handler, which re-applies the admin and lock
            // state (see DevManager_DeviceLogined).
            DevManager.DeviceLogined += DevManager_DeviceLogined;
            DevManager.DeviceLogoff += DevManager_DeviceLogined;

            // Must run before OutpViewData is assigned; UpdateParam indexes _divis and would throw
            // while it is still null.
            _divis = GetMeterRange();
            levelDisplay_Meter.DividedPoints = _divis;

            

            // Replaces the designer's two-point -72/12 scale on the fader with nine division
            // points from -7200 to 1200.
            levelTrackBar_Gain.DividedPoints = new int[] { -7200, -3600, -1200, -800, -400, 0, 400, 800, 1200 };
            this.Refresh();
        }



        /// <summary>
        /// 获得Meter的分度值
        /// </summary>
        /// <returns></returns>
        private float[] GetMeterRange()
        {
            // Parses a comma-separated list such as "-60,-30,0" into {-60, -30, 0}, read in the
            // current culture. An empty entry (for example from "-60,,0") or a non-number makes
            // Convert.ToSingle throw. The list should be ascending, because the first and last
            // values become the meter's min and max.
            if (DeviceConfig.SysConfig.OutMeterConf != null)
            {
                string[] rang = DeviceConfig.SysConfig.OutMeterConf.Split(',');
                float[] meterRange = new float[rang.Length];

                for (int i = 0; i < rang.Length; i++)
                    meterRange[i] = Convert.ToSingle(rang[i]);

                return meterRange;
            }
            else
                return new float[] { -78, -60, -48, -36, -24, -12, 0, 12, 24, 36 };
        }

        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            // Nothing to select until data is bound.
            if (OutpViewData == null) return;

            Focus();

            // Clicking the MIX button toggles the route only; it does not make this strip the
            // current output.
            if (sender == radioCheckButton6)
                return;
            int groupNumber = CurrentIoView.CurrentOutNumber;

            // Marks this channel as the current output before the main views are retargeted, so
            // they read the new number.
            CurrentIoView.CurrentOutNumber = this.OutpViewData.ChanNumber;

            // Every main view flagged as an output view is switched to this strip's channel.
            foreach (BaseView item in ViewCollection.BaseMainViewDic.Values)
            {
                if (item.InOrOut == EViewType.OutPutView)
                    ViewCollection.UpdateViewData(item.GetType(), OutpViewData.ChanNumber,
                    EViewType.OutPutView, 0);
            }


            MainView m = ViewCollection.GetView<MainView>();
            m.SetBtnPanel("Output", true);
            m.CloseViews();

            // Dante1616 modules get no DCA/Group menus at all. Other modules get all four back,
            // then RightMenuDis decides which entries are shown.
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                if (RightMenu.Items.Contains(additem1))
                    RightMenu.Items.Remove(additem1);
                if (RightMenu.Items.Contains(additem2))
                    RightMenu.Items.Remove(additem2);
                if (RightMenu.Items.Contains(delitem1))
                    RightMenu.Items.Remove(delitem1);
                if (RightMenu.Items.Contains(delitem2))
                    RightMenu.Items.Remove(delitem2);
            }
            else
            {
                if (!RightMenu.Items.Contains(additem1))
                    RightMenu.Items.Add(additem1);
                if (!RightMenu.Items.Contains(additem2))
                    RightMenu.Items.Add(additem2);
                if (!RightMenu.Items.Contains(delitem1))
                    RightMenu.Items.Add(delitem1);
                if (!RightMenu.Items.Contains(delitem2))
                    RightMenu.Items.Add(delitem2);
                RightMenuDis();


            }
            OutputCollectionView outputView = ViewCollection.GetView<OutputCollectionView>();
            outputView.SetAllViewColor();
            // The base handler runs last, after the current output and the menus are updated.
            base.OnControlAndChild_MouseDown(sender, e);
        }




        public override void ViewDispose()
        {
            // Base clean-up and unbinding run before the control itself is disposed.
            base.ViewDispose();
            UnBindValue();
            this.Dispose();
        }

        private void levelDisplay_Meter_MouseHover(object sender, EventArgs e)
        {
            // When ShowTip is on, the tip panel is already shown permanently (see
            // ShowTip_PropertyChanged), so hovering changes nothing.
            if (_outpViewData.ShowTip.Value) return;

            panel_levelTipBg.Visible = true;
            // "N0" rounds to a whole number with group separators, e.g. -23.6 shows as "-24".
            label_level.Text = string.Format("{0:N0}", levelDisplay_Meter.CurrentValue);
        }

        private void levelDisplay_Meter_MouseLeave(object sender, EventArgs e)
        {
            if (_outpViewData.ShowTip.Value) return;

            panel_levelTipBg.Visible = false;
        }

        /// <summary>
        ///给meter绑定事件
        /// </summary>
        private void RegistEvent()
        {
            // UpdateParam calls UnRegistEvent first, so the handler is attached at most once to
            // the same meter value object.
            levelDisplay_Meter.Value.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Value_PropertyChanged);
        }

        /// <summary>
        /// 给meter解绑定事件
        /// </summary>
        private void UnRegistEvent()
        {
            levelDisplay_Meter.Value.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Value_PropertyChanged);
        }
        /// <summary>
        /// Meter值事件处理
        /// </summary>
        private void Value_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            int i = (Environment.TickCount & Int32.MaxValue) - _tickCount;
            _tickCount = (Environment.TickCount & Int32.MaxValue);

            // BeginInvoke posts the label update to the control's UI thread, so this handler can
            // be raised on any thread. The meter value is read when the post runs, not when the
            // event fired. BeginInvoke needs the control's window handle to exist.
            this.BeginInvoke(new Action(() =>
            {
                label_level.Text = string.Format("{0:N0}", levelDisplay_Meter.CurrentValue);
            }));
        }

        private void InitUi()
        {
            // An OUT_Track.png in the image folder beside the executable, when present, replaces
            // the fader knob image.
            string path = Path.Combine(Application.StartupPath, "image\\OUT_Track.png");
            if (File.Exists(path)) levelTrackBar_Gain.ButtonImage = Image.FromFile(path);

            panel_levelTipBg.Visible = false;


            // OutViewColor is "R,G,B", e.g. "30,60,90". With fewer than three entries the default
            // (45, 74, 104) is kept. A component outside 0 to 255 makes Color.FromArgb throw.
            string[] viewColor = DeviceConfig.SysConfig.OutViewColor.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (viewColor.Length >= 3)
                _iBackColor = Color.FromArgb(Convert.ToInt32(viewColor[0]), Convert.ToInt32(viewColor[1]), Convert.ToInt32(viewColor[2]));
            //设置背景颜色
            this.BackColor = _iBackColor;
        }

        public void SetInitBackColor()
        {
            // Puts back the background colour InitUi resolved from configuration.
            this.BackColor = _iBackColor;
        }

        public void ReBindGroupAndDca()
        {
            // Detaching first and then re-attaching keeps each DCA gain handler attached once,
            // even when this is called repeatedly.
            for (int i = 0; i < OutputDcaViewList.Count; i++)
                _outputDcaViewList[i].DViewData.DcAerParam.Gain.PropertyChanged -= ChanGain_PropertyChanged;

            for (int i = 0; i < OutputDcaViewList.Count; i++)
                _outputDcaViewList[i].DViewData.DcAerParam.Gain.PropertyChanged += ChanGain_PropertyChanged;


            // The fader marks a group point only while at least one DCA view is bound.
            if (OutputDcaViewList.Count > 0)
                levelTrackBar_Gain.IsShowGroupPoint = true;
            else
                levelTrackBar_Gain.IsShowGroupPoint = false;
            // Recomputes the effective gain right away so the fader matches the new binding set.
            ChanGain_PropertyChanged(this, null);
        }


        /*右键菜单添加项目*/
        private void AddMenuItem()
        {
            ChangeReource();
            // Builds a four-entry "AddToDcaInput" submenu tagged 21 to 24; the tag minus 21 is the
            // DCA slot that DcaInadd_Click changes.
            ToolStripItem[] items = new ToolStripItem[4];
            for (int i = 0; i < 4; i++)
            {
                UToolStripMenuItem item = new UToolStripMenuItem((i + 1).ToString(),
                    null, DcaInadd_Click)
                {
                    Tag = i + 21,
                    Name = (i + 21).ToString()
                };
                items[i] = item;
            }
            UToolStripMenuItem submenu = new UToolStripMenuItem(g_rs_man.GetString("MouseMeun_DcaSet", g_cul), null, items)
            {
                Name = "AddToDcaInput"
            };
            RightMenu.Items.Add(submenu);
        }
        public override void ChangeLanguage()
        {
            ChangeReource();
            // Items are renamed by key, and an item not present in RightMenu is skipped. Copy and
            // Paste are renamed here too, though this file does not create them.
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
        /*右键菜单添加项目*/
        private void RightMenuInit()
        {
            ChangeReource();
            #region 添加到Dca
            // Each of the four submenus gets eight entries tagged and named 21 to 28. The click
            // handlers subtract 21 to index DcaViewList slots 0 to 7, and RightMenuDis finds
            // entries by the same names.
            ToolStripItem[] items = new ToolStripItem[8];
            for (int i = 0; i < 8; i++)
            {
                UToolStripMenuItem item = new UToolStripMenuItem((i + 1).ToString(),
                    null, DcaInadd_Click)
                {
                    Tag = i + 21,
                    Name = (i + 21).ToString()
                };
                items[i] = item;
            }
            additem1 = new UToolStripMenuItem(g_rs_man.GetString("MouseMeun_DcaSet", g_cul)
                , null, items)
            {
                Name = "AddToDcaInput"
            };
            // Guarded by name so a second call does not add a duplicate submenu; the field is
            // assigned either way.
            if (!RightMenu.Items.ContainsKey(additem1.Name))
                RightMenu.Items.Add(additem1);
            #endregion

            #region 添加到Group
            ToolStripItem[] item1 = new ToolStripItem[8];
            for (int i = 0; i < 8; i++)
            {
                UToolStripMenuItem item = new UToolStripMenuItem((i + 1).ToString(),
                    null, GroupInadd_Click)
                {
                    Tag = i + 21,
                    Name = (i + 21).ToString()
                };
                item1[i] = item;
            }
            additem2 = new UToolStripMenuItem(g_rs_man.GetString("MouseMeun_GroupSet", g_cul)
                , null, item1)
            {
                Name = "AddToGroupInput"
            };
            if (!RightMenu.Items.ContainsKey(additem2.Name))
                RightMenu.Items.Add(additem2);
            #endregion

            #region 从Dca删除
            ToolStripItem[] items1 = new ToolStripItem[8];
            for (int i = 0; i < 8; i++)
            {
                UToolStripMenuItem item = new UToolStripMenuItem((i + 1).ToString(),
                    null, DcaIndel_Click)
                {
                    Tag = i + 21,
                    Name = (i + 21).ToString()
                };
                items1[i] = item;
            }
            delitem1 = new UToolStripMenuItem(g_rs_man.GetString("MouseMeun_DcaCancel", g_cul)
                , null, items1)
            {
                Name = "DelFromDcaInput"
            };
            if (!RightMenu.Items.ContainsKey(delitem1.Name))
                RightMenu.Items.Add(delitem1);
            #endregion

            #region 从Group删除
            ToolStripItem[] item11 = new ToolStripItem[8];
            for (int i = 0; i < 8; i++)
            {
                UToolStripMenuItem item = new UToolStripMenuItem((i + 1).ToString(),
                    null, GroupIndel_Click)
                {
                    Tag = i + 21,
                    Name = (i + 21).ToString()
                };
                item11[i] = item;
            }
            delitem2 = new UToolStripMenuItem(g_rs_man.GetString("MouseMeun_GroupCancel", g_cul)
                , null, item11)
            {
                Name = "DelFromGroupInput"
            };
            if (!RightMenu.Items.ContainsKey(delitem2.Name))
                RightMenu.Items.Add(delitem2);
            #endregion
        }

        /// <summary>
        /// 绑定组件
        /// </summary>
        /// <param name="dcaview"></param>
        public void BindDcaView(DcaView dcaview)
        {
            // Null and already-bound views are ignored, so each DCA view is counted once in the
            // gain sum.
            if (dcaview != null && !_outputDcaViewList.Contains(dcaview))
            {
                _outputDcaViewList.Add(dcaview);
                ReBindGroupAndDca();
            }
        }

        /// <summary>
        /// 解绑组件
        /// </summary>
        /// <param name="dcaview"></param>
        public void UnBindDcaView(DcaView dcaview)
        {
            // Null or unbound views are ignored; a real removal recomputes the effective gain.
            if (dcaview != null && _outputDcaViewList.Contains(dcaview))
            {
                _outputDcaViewList.Remove(dcaview);
                ReBindGroupAndDca();
            }
        }

        /// <summary>
        /// 清除Input组件
        /// </summary>
        public void ClearDcaView()
        {
            _outputDcaViewList.Clear();
            ReBindGroupAndDca();
        }
        /// <summary>
        /// 从group移除
        /// </summary>
        private void GroupIndel_Click(object sender, EventArgs e)
        {
            var menu = sender as UToolStripMenuItem;
            int i = (int)(sender as UToolStripMenuItem).Tag;
            // Acts on every selected strip, not only this one, using each strip's own GroupId as
            // the index into the slot's channel flags. Tag 23 clears the flags in DcaViewList[2].
            // Cast throws if any selected item is not a BaseView.
            foreach (var view in SelectedBinding.SelectedList.Cast<BaseView>().ToList())
            {
                ViewCollection.DcaViewList[i - 21].DViewData.DcAerParam.ChanValueList[view.GroupId].Value = false;
            }
        }
        /// <summary>
        /// 从Dca移除
        /// </summary>
        private void DcaIndel_Click(object sender, EventArgs e)
        {
            var menu = sender as UToolStripMenuItem;
            // Same clearing as GroupIndel_Click; which menu was used makes no difference to the
            // flag written.
            int i = (int)(sender as UToolStripMenuItem).Tag;
            foreach (var view in SelectedBinding.SelectedList.Cast<BaseView>().ToList())
            {
                ViewCollection.DcaViewList[i - 21].DViewData.DcAerParam.ChanValueList[view.GroupId].Value = false;
            }
        }
        /// <summary>
        /// 添加到group
        /// </summary>
        private void GroupInadd_Click(object sender, EventArgs e)
        {
            var menu = sender as UToolStripMenuItem;
            int i = (int)(sender as UToolStripMenuItem).Tag;
            OutputCollectionView outputView = ViewCollection.GetView<OutputCollectionView>();

            // Sets the kind of the whole slot to 3, the value RightMenuDis treats as a group,
            // before marking the selected strips as members.
            ViewCollection.DcaViewList[i - 21].DViewData.DcAerParam.ChanType.Value = 3;

            foreach (var view in SelectedBinding.SelectedList.Cast<BaseView>().ToList())
            {
                ViewCollection.DcaViewList[i - 21].DViewData.DcAerParam.ChanValueList[view.GroupId].Value = true;
            }
        }
        /// <summary>
        /// 添加到Dca
        /// </summary>
        private void DcaInadd_Click(object sender, EventArgs e)
        {
            var menu = sender as UToolStripMenuItem;
            int i = (int)(sender as UToolStripMenuItem).Tag;
            OutputCollectionView outputView = ViewCollection.GetView<OutputCollectionView>();

            // Sets the kind of the whole slot to 1, the value RightMenuDis treats as a DCA, before
            // marking the selected strips as members.
            ViewCollection.DcaViewList[i - 21].DViewData.DcAerParam.ChanType.Value = 1;

            foreach (var view in SelectedBinding.SelectedList.Cast<BaseView>().ToList())
            {
                ViewCollection.DcaViewList[i - 21].DViewData.DcAerParam.ChanValueList[view.GroupId].Value = true;

            }
        }

        private void RightMenu_VisibleChanged(object sender, EventArgs e)
        {
            // Hides all four DCA/Group submenus on Dante1616 modules.
            additem1.Visible = !BasicConfig.ModuleConfig.ModuleInfo.IsDante1616;
            additem2.Visible = !BasicConfig.ModuleConfig.ModuleInfo.IsDante1616;
            delitem1.Visible = !BasicConfig.ModuleConfig.ModuleInfo.IsDante1616;
            delitem2.Visible = !BasicConfig.ModuleConfig.ModuleInfo.IsDante1616;
        }

        private void RightMenuDis()
        {
            OutputCollectionView outputView = ViewCollection.GetView<OutputCollectionView>();
            RightMenu.Items["AddToDcaInput"].Enabled = true;
            RightMenu.Items["AddToGroupInput"].Enabled = true;
            RightMenu.Items["DelFromDcaInput"].Enabled = true;
            RightMenu.Items["DelFromGroupInput"].Enabled = true;

            RightMenu.Items["AddToDcaInput"].Visible = !BasicConfig.ModuleConfig.ModuleInfo.IsDante1616;
            RightMenu.Items["AddToGroupInput"].Visible = !BasicConfig.ModuleConfig.ModuleInfo.IsDante1616;
            RightMenu.Items["DelFromDcaInput"].Visible = !BasicConfig.ModuleConfig.ModuleInfo.IsDante1616;
            RightMenu.Items["DelFromGroupInput"].Visible = !BasicConfig.ModuleConfig.ModuleInfo.IsDante1616;

            // Assumes DcaViewList holds at least eight slots and each slot's ChanValueList covers
            // this GroupId. An Add entry shows when the slot is unused, or when the slot has the
            // matching kind and this channel is not yet in it. A Remove entry shows only when the
            // channel is in it and the kind matches. Example: slot 2 with kind 1 and this channel
            // as a member shows only "Remove from DCA 23".
            for (int i = 0; i < 8; i++)
            {
                bool AddToDca = ((!ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanValueList[GroupId].Value
                                && ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanType.Value == 1)
                                || !ViewCollection.DcaViewList[i].IsDcaUse());
                bool DelFromDca = (ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanValueList[GroupId].Value
                               && ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanType.Value == 1);
                (RightMenu.Items["AddToDcaInput"] as UToolStripMenuItem).DropDownItems[(i + 21).ToString()].Visible = AddToDca;
                (RightMenu.Items["DelFromDcaInput"] as UToolStripMenuItem).DropDownItems[(i + 21).ToString()].Visible = DelFromDca;


                bool AddToGroup = ((!ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanValueList[GroupId].Value
                                && ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanType.Value == 3)
                                || !ViewCollection.DcaViewList[i].IsDcaUse());
                bool DelFromGroup = (ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanValueList[GroupId].Value
                               && ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanType.Value == 3);
                (RightMenu.Items["AddToGroupInput"] as UToolStripMenuItem).DropDownItems[(i + 21).ToString()].Visible = AddToGroup;
                (RightMenu.Items["DelFromGroupInput"] as UToolStripMenuItem).DropDownItems[(i + 21).ToString()].Visible = DelFromGroup;

            }
        }

        #region Group Change
        /// <summary>
        /// 增益通道变化-GroupId变化
        /// </summary>
        void ChanGain_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // sumGroup adds up the gain of every slot with kind above 1. sumGain starts at 100 and
            // is scaled by each remaining slot's gain as a percentage, e.g. two DCA slots at 50
            // give 100*50/100*50/100 = 25.
            int sumGroup = 0;
            int sumGain = 100;
            for (int i = 0; i < OutputDcaViewList.Count; i++)
            {

                if (OutputDcaViewList[i].DViewData.DcAerParam.ChanType.Value > 1)//GroupId
                    sumGroup += OutputDcaViewList[i].DViewData.DcAerParam.Gain.Value;
                else
                    sumGain = sumGain * OutputDcaViewList[i].DViewData.DcAerParam.Gain.Value / 100;
            }

            // Distance of the channel gain above its minimum.
            int dataGain = _outpViewData.chanGain.Value - (int)_outpViewData.chanGain.Min;
            int validDataTemp = 0;

            // The result works out to roughly Min + (gain + sumGroup - Min) * sumGain / 100, with
            // integer division. Example: Min -7200, gain -1200, one group slot at 400 and one DCA
            // slot at 50. Then dataGain is 6000 and the sum is 6400, so validDataTemp is 3200 and
            // the effective gain is -1200 + 400 - 3200 = -4000.
            if (dataGain + sumGroup > 0)
            {
                validDataTemp = dataGain + sumGroup;//增益<0时需要降低的dB值
                validDataTemp = validDataTemp * (100 - sumGain) / 100;//增益>0时需要增加的dB值
                levelTrackBar_Gain.CurrentValidValue = _outpViewData.chanGain.Value + sumGroup - validDataTemp;
            }
            else
            {
                // When the group offset pulls the channel to or below its floor, the effective
                // gain is pinned at the minimum.
                levelTrackBar_Gain.CurrentValidValue = (int)_outpViewData.chanGain.Min;
            }

            // Publishes the computed effective gain back to the data, so other views bound to
            // ValidChanGain follow. Needs _outpViewData to be set.
            _outpViewData.ValidChanGain.Value = levelTrackBar_Gain.CurrentValidValue;
        }
        #endregion


        #region 公共属性

        public OutputViewData OutpViewData
        {
            get
            {
                return _outpViewData;
            }
            set
            {
                _outpViewData = value;
                // Every assignment rebinds all controls, including reassigning the same object.
                UpdateParam();
            }
        }
        public override IViewData ViewData
        {
            get { return OutpViewData; }
            // Null passes through and UpdateParam then does nothing; any other type that is not
            // OutputViewData throws InvalidCastException.
            set { OutpViewData = (OutputViewData)value; }
        }

        private void UnBindValue()
        {
        }

        public void UpdateParam()
        {
            if (_outpViewData != null)
            {
                //绑定通道名称
                myTextBox_ChnnName.Value = _outpViewData.ChanName;
                //绑定增益
                levelTrackBar_Gain.Value = _outpViewData.ChanGain;
                //绑定Pre开关
                radioCheckButton_Pre.Value = _outpViewData.IsPreMeter;
                //绑定Mute开关
                radioCheckButton_M.Value = _outpViewData.Mute;

                // The meter range comes from the configured scale, so a custom OutMeterConf
                // changes how far the meter goes.
                _outpViewData.MeterValue.min = _divis[0];
                _outpViewData.MeterValue.max = _divis[_divis.Length - 1];
                //绑定MeterValue
                levelDisplay_Meter.Value = _outpViewData.MeterValue;

                //绑定绵表显示值
                myTextBox_Gain.Value = _outpViewData.ChanGain;



                //Id改变
                GroupId = _outpViewData.ChanNumber;
                // Runs after GroupId is updated because DisDanteView reads it.
                DisDanteView();
                //手动刷新label_level的值
                Value_PropertyChanged(null, null);


                radioCheckButton1.Value = _outpViewData.Delay_bypass;
                radioCheckButton2.Value = _outpViewData.Xover_bypass;
                radioCheckButton3.Value = _outpViewData.Equalizer_bypass;
                radioCheckButton4.Value = _outpViewData.Invert_disable;
                radioCheckButton5.Value = _outpViewData.Limit_bypass;
                panel_levelTipBg.Visible = _outpViewData.ShowTip.Value;
                // Syncs the MIX button with the currently selected input.
                UpdateAllMixerData(null, null);

                // Removing before adding keeps exactly one ShowTip handler on the data object.
                _outpViewData.ShowTip.PropertyChanged -= ShowTip_PropertyChanged;
                _outpViewData.ShowTip.PropertyChanged += ShowTip_PropertyChanged;


                // Effective gain is computed before the ChanGain handler is re-attached, so the
                // fader is correct immediately.
                ReBindGroupAndDca();


                _outpViewData.ChanGain.PropertyChanged -= ChanGain_PropertyChanged;
                _outpViewData.ChanGain.PropertyChanged += ChanGain_PropertyChanged;

                UnRegistEvent();
                RegistEvent();

                // Applies the current user's admin and lock state without waiting for the next
                // login event.
                DevManager_DeviceLogined(null, null);
                // Clearing forces CopyViewDataList to rebuild for the newly bound channel.
                _copyViewDataListlist.Clear();
            }
        }

        void ShowTip_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyValue<bool> ntfVal = sender as NotifyValue<bool>;
            panel_levelTipBg.Visible = ntfVal.Value;
        }

        void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            // On logoff with no current device nothing is changed.
            if (DevManager.CurrentDevice == null) return;

            if (DevManager.CurrentUser.UserType == SubDevice.eUserType.Administrator)
            {
                Win32.IsAdmin = true;
            }
            else
            {
                Win32.IsAdmin = false;
                // For non-admin users the fader ignores the lock. Nothing in this class sets
                // IgnoreLock back to false.
                levelTrackBar_Gain.IgnoreLock = true;
            }


        }
        #endregion


        readonly List<IViewData> _copyViewDataListlist = new List<IViewData>();
        public override List<IViewData> CopyViewDataList
        {
            get
            {
                // Cached per channel: the list is rebuilt when it is empty or when its first entry
                // belongs to another channel.
                if (_copyViewDataListlist.Count == 0 ||
                    !(_copyViewDataListlist[0] as OutputViewData).ChanNumber.Equals(_outpViewData.ChanNumber))
                {
                    _copyViewDataListlist.Clear();
                    _copyViewDataListlist.Add(_outpViewData);

                    // A negative channel number leaves the list holding only this strip's own
                    // data.
                    if (_outpViewData.ChanNumber >= 0)
                    {
                        foreach (BaseView bv in ViewCollection.BaseMainViewDic.Values)
                        {
                            if (bv.InOrOut != EViewType.OutPutView) continue;
                            // The data type is looked up by the view's full type name plus "Data"
                            // in the running assembly, then fetched for this channel from
                            // ViewDataService.
                            Type classType = Assembly.GetExecutingAssembly().GetType(bv.GetType().Namespace + "." + bv.GetType().Name + "Data", false);
                            _copyViewDataListlist.Add(ViewDataService.GetViewData(classType, _outpViewData.ChanNumber, EViewType.OutPutView, 0));
                        }
                    }
                }
                return _copyViewDataListlist;

            }
        }

        private List<DcaView> _outputDcaViewList = new List<DcaView>();
        /// <summary>
        /// Same default as the designer's background colour; InitUi overrides it from OutViewColor
        /// when that has three entries.
        /// </summary>
        private Color _iBackColor = Color.FromArgb(45, 74, 104);

        #region 公共属性
        public List<DcaView> OutputDcaViewList
        {
            get
            {
                return _outputDcaViewList;
            }
            set
            {
                _outputDcaViewList = value;
                // Replacing the list recomputes the effective gain but does not move the DCA gain
                // handlers to the new list; ReBindGroupAndDca does that.
                ChanGain_PropertyChanged(null, null);
            }
        }
        #endregion
    }
}
