/*
 * Builds the input-source panel for one input channel and keeps its controls in step with an
 * InputSourceViewData object. Setting InputSViewData unbinds the old data object and binds the new
 * one. The sensitivity is shown inverted and offset through a second value, and the test-signal
 * radio state is tied to router values through two delegates. Alongside this, the view keeps a
 * tree of Dante transmit devices and channels in danteBox. It sends a route request when a leaf is
 * double-clicked, and rebuilds or refreshes that tree on login, logoff and Dante responses.
 * ChangeView switches between the analog panel and the Dante panel, which share the same location.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Manager;
using Ixdenex.gui.Lib;
using Ixdenex.app.Configuration;
using Ixdenex.bas.DspParams;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;
using Ixdenex.app.Service;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.NetData;
using Ixdenex.bas.Helper;
using System.Text;
using Ixdenex.app.Presenters;

namespace Ixdenex.app.View.SimpleView
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class InputSourceView : BaseView
    {
        /// <summary>
        /// Offset used to turn the current input number into a Dante receive channel number; see
        /// the constructor.
        /// </summary>
        private readonly int _danteEndIndex = 15;
        /// <summary>
        /// Fixed first node of danteBox; its Tag "noselect" marks it as the entry that clears the
        /// route.
        /// </summary>
        private readonly TreeNode _noselectnode;
        private InputSourceViewData _inputSViewData;
        /// <summary>
        /// Mirrors GAvail of the bound data; while true, the generator controls are disabled or
        /// read-only.
        /// </summary>
        public NotifyValue<bool> TestSignalValue = new NotifyValue<bool>();
        public NotifyValue<bool> AgcValue = new NotifyValue<bool>();
        
        /// <summary>
        /// Maps a channel to a router value: ChanNumber plus 0 when the flag is true, or plus 32
        /// (Dante1616) or MaxChannelCount when false. For example, ChanNumber 3 with a false flag
        /// on a Dante1616 gives 35.
        /// </summary>
        private Func<int, bool, int> _testSignalToOutputRouterFunc;
        /// <summary>
        /// Reverse mapping: true only when the router index equals this view's ChanNumber.
        /// </summary>
        private Func<int, bool, bool> _outputRouterToTestSignalFunc;
        /// <summary>
        /// Defaults for the sensitivity scale, used when SenConf has fewer than four fields: start
        /// 24, step 3, 17 steps.
        /// </summary>
        private int _stepValue = 3;
        private int _startVale = 24;
        private bool _isdec = true;
        private int _senCount = 17;
        private bool _isShowDanteView;

        public InputSourceView()
            : base(EViewType.InView, true)
        {
            InitializeComponent();
            ChangeReource();
            // Dante channel is the input number minus 7: input 8 gives 1 and input 15 gives 8.
            // Only results 1..8 are treated as Dante channels elsewhere.
            CurDanteChnNum = (8 - _danteEndIndex) + Service.CurrentIoView.CurrentInNumber;
            _noselectnode = new TreeNode(g_rs_man.GetString("Dante_NoSel", g_cul)) { Tag = "noselect" };
            danteBox.NodeDClicked += DanteDevSelectChanged2;
            // These handlers are removed again in ViewDispose; removing them keeps a disposed view
            // from being called.
            DevManager.DanteEvent += DanteEventPro;
            DevManager.DeviceLogined += DevLoginedHandle;
            DevManager.DeviceLogoff += DevLogoffedHandle;

            DanteInit();
        }

        public override void SetView(EViewType inOrOut)
        {
            base.SetView(inOrOut);
            fastChannels1.InOrOut = inOrOut;
            BackColor = ConfigHelper.GetColor(DeviceConfig.SysConfig.InViewColor);
        }

        #region Dante事件 20190319
        /// <summary>
        /// Dante初始化
        /// </summary>
        private void DanteInit()
        {
            // Resets the tree to the single "no selection" entry. The analog or Dante panel is
            // chosen only when Dante is present and there is no double DSP.
            danteBox.Nodes.Clear();
            danteBox.Nodes.Add(_noselectnode);
            danteBox.Text = _noselectnode.Text;
            if (BasicConfig.ModuleInfo.IsHaveDante && !BasicConfig.ModuleInfo.IsHaveDoubleDsp)
            {
                if (CurDanteChnNum >= 1 && CurDanteChnNum <= 8)
                {
                    ChangeView(true);
                    // DanteDevChanged takes a zero-based index, hence the minus one.
                    DanteDevChanged(CurDanteChnNum - 1);
                }
                else
                {
                    ChangeView(false);
                }
            }
        }

        private void DevLogoffedHandle(object sender, NetEventArgs e)
        {
            // A logoff drops every device node and resets the cached receive routes, so stale
            // selections are not shown.
            danteBox.Nodes.Clear();
            danteBox.Nodes.Add(_noselectnode);
            danteBox.Text = _noselectnode.Text;
            DanteRxClear();
        }

        /// <summary>
        /// 复位Dante接收通道按键信息
        /// </summary>
        private void DanteRxClear()
        {
            DanteRxChannel rx = new DanteRxChannel();
            // Writes the same default DanteRxChannel into indices 0..127, so DanteRxChn must hold
            // at least 128 entries.
            for (int i = 0; i < 128; i++)
                DantePresenters.DanteRxChn[i] = rx;
        }

        /// <summary>
        /// Dante发送通道标签更名----for主机Dante通道
        /// </summary>
        /// <param name="dname"></param>
        /// <param name="chnName"></param>
        /// <param name="id"></param>
        public void AddDanteLable(string dname, string chnName, string defname, int id)
        {
            // Nothing happens for an unknown device. id is 1-based and must be at least 1.
            if (danteBox.Nodes.ContainsKey(dname))
            {
                if (danteBox.Nodes[dname].Nodes.Count < id)
                {
                    int childCount = danteBox.Nodes[dname].Nodes.Count;
                    // Pads with empty-text nodes until the device has id children. With 2 children
                    // and id 5, three nodes are added and child index 4 is renamed.
                    for (int i = 0; i < id - childCount; i++)
                    {
                        TreeNode tn = new TreeNode() { Text = string.Empty };
                        danteBox.Nodes[dname].Nodes.Add(tn);
                    }

                    if (danteBox.Nodes[dname].Nodes.Count >= id)
                    {
                        danteBox.Nodes[dname].Nodes[id - 1].Text = chnName;
                        // Name is set with Text so the channel node can be found by key.
                        danteBox.Nodes[dname].Nodes[id - 1].Name = chnName;
                    }
                }
                else
                {
                    danteBox.Nodes[dname].Nodes[id - 1].Text = chnName;
                    danteBox.Nodes[dname].Nodes[id - 1].Name = chnName;
                }
            }
        }

        /// <summary>
        /// Dante发送通道标签初始化
        /// </summary>
        /// <param name="dname"></param>
        /// <param name="defname"></param>
        /// <param name="id"></param>
        public void AddDanteChn(string dname, string chnName, string defname, int id)
        {
            if (danteBox.Nodes.ContainsKey(dname))
            {
                // Same padding as AddDanteLable, but the padding nodes carry the default name
                // instead of empty text.
                if (danteBox.Nodes[dname].Nodes.Count < id)
                {
                    int childCount = danteBox.Nodes[dname].Nodes.Count;
                    for (int i = 0; i < id - childCount; i++)
                    {
                        TreeNode tn = new TreeNode() { Text = defname };
                        danteBox.Nodes[dname].Nodes.Add(tn);
                    }

                    if (danteBox.Nodes[dname].Nodes.Count >= id)
                    {
                        danteBox.Nodes[dname].Nodes[id - 1].Text = defname;
                        danteBox.Nodes[dname].Nodes[id - 1].Name = defname;
                    }
                }
                else
                {
                    // An existing child with empty text, such as one padded by AddDanteLable, is
                    // left untouched; only named slots are reset to the default.
                    if (danteBox.Nodes[dname].Nodes[id - 1].Text != string.Empty)
                    {
                        danteBox.Nodes[dname].Nodes[id - 1].Text = defname;
                        danteBox.Nodes[dname].Nodes[id - 1].Name = defname;
                    }
                }
            }
        }

        /// <summary>
        /// 当发送设备离线
        /// </summary>
        /// <param name="dname"></param>
        /// <param name="defname"></param>
        /// <param name="id"></param>
        public void RemoveDanteChn(string dname, string chnName, string defname, int id)
        {
            if (danteBox.Nodes.ContainsKey(dname))
            {
                // Reverts the slot to its default name; an id beyond the child count is ignored.
                if (danteBox.Nodes[dname].Nodes.Count >= id)
                {
                    danteBox.Nodes[dname].Nodes[id - 1].Text = defname;
                    danteBox.Nodes[dname].Nodes[id - 1].Name = defname;
                }
            }
        }

        /// <summary>
        /// 添加发送设备
        /// </summary>
        /// <param name="dname"></param>
        public void AddDanteDevname(string dname)
        {
            // Text and Name are both the device name, so later ContainsKey and RemoveByKey calls
            // find it by that name.
            if (!danteBox.Nodes.ContainsKey(dname))
            {
                TreeNode tn = new TreeNode() { Text = dname, Name = dname };
                danteBox.Nodes.Add(tn);
            }
        }

        /// <summary>
        /// 移除发送设备
        /// </summary>
        /// <param name="dname"></param>
        public void RemoveDanteDev(string dname)
        {
            if (danteBox.Nodes.ContainsKey(dname))
                danteBox.Nodes.RemoveByKey(dname);
        }

        /// <summary>
        /// 添加发送设备及通道----for从机Dante通道
        /// </summary>
        /// <param name="dname"></param>
        /// <param name="danteDev"></param>
        public void AddDanteDev(string dname, DanteDevice danteDev)
        {
            // The new node is keyed by the decoded DevName, while the duplicate check below uses
            // dname.
            TreeNode devnode = new TreeNode() { Text = Encoding.UTF8.GetString(DantePresenters.GetValBytes(danteDev.DevName)), Name = Encoding.UTF8.GetString(DantePresenters.GetValBytes(danteDev.DevName)) };

            if (!danteBox.Nodes.ContainsKey(dname))
            {
                // Caps the channel count at 64 and writes the cap back into danteDev.Nchannels
                // before the loop reads TxChannel.
                if (danteDev.Nchannels > 64)
                    danteDev.Nchannels = 64;
                for (int i = 0; i < danteDev.Nchannels; i++)
                {
                    var chnnode = danteDev.TxChannel[i];
                    TreeNode node = new TreeNode() { Text = Encoding.UTF8.GetString(DantePresenters.GetValBytes(chnnode.ChannelName)) };
                    devnode.Nodes.Add(node);
                }
                danteBox.Nodes.Add(devnode);
            }
        }

        /// <summary>
        /// 设置灵敏度的范围
        /// </summary>
        public void SetSenRange()
        {
            if (_inputSViewData != null)
            {
                // Copies only the upper bound of the bound Sensitivity range into the track bar;
                // the lower bound is not touched here.
                levelTrackBar_Sensitivity.Value.Max = _inputSViewData.Sensitivity.max;
                this.levelTrackBar_Sensitivity.MaxValue = _inputSViewData.Sensitivity.max;

            }
        }

        /// <summary>
        /// Dante设置通道发送
        /// </summary>
        private void DanteDevSelectChanged2(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only leaf nodes start a route change; a device node with children is ignored.
            if (e.Node.Nodes.Count <= 0) // 子
            {
                if (e.Node.Tag != null)
                    if (e.Node.Index == 0 && e.Node.Tag.ToString() == "noselect")
                    {
                        // Status 0 for this receive channel clears its route.
                        DanteRxChannel channel0 = new DanteRxChannel()
                        {
                            Id = Convert.ToByte(CurDanteChnNum),
                            Status = 0
                        };

                        DantePresenters.DanteSetRoute(channel0);

                        return;
                    }
                // A top-level leaf, such as a device without channels, has no parent to use as the
                // transmit device.
                if (e.Node.Parent == null)
                    return;
                // Status 1 routes this receive channel to the parent device and the clicked
                // channel, each written into a 16-byte field. Convert.ToByte throws if
                // CurDanteChnNum is outside 0..255.
                DanteRxChannel channel = new DanteRxChannel()
                {
                    Id = Convert.ToByte(CurDanteChnNum),
                    Status = 1,
                    SubDevice = DantePresenters.StringToBytes(16, e.Node.Parent.Text),
                    SubChannel = DantePresenters.StringToBytes(16, e.Node.Text)
                };

                DantePresenters.DanteSetRoute(channel);
            }
        }

        /// <summary>
        /// Dante当前通道选择改变
        /// </summary>
        public void DanteDevChanged(int chnIndex)
        {
            // Shows the cached route for a zero-based channel index; an out-of-range index or a
            // null SubDevice leaves the text unchanged.
            if (DantePresenters.DanteRxChn != null)
                if (DantePresenters.DanteRxChn.Count > chnIndex)
                    if (DantePresenters.DanteRxChn[chnIndex].SubDevice != null)
                    {
                        string tmpchnname = Encoding.UTF8.GetString(DantePresenters.GetValBytes(DantePresenters.DanteRxChn[chnIndex].SubDevice)) + ":" +
                            Encoding.UTF8.GetString(DantePresenters.GetValBytes(DantePresenters.DanteRxChn[chnIndex].SubChannel));
                        // A bare ":" means both parts decoded to empty strings, so the "no
                        // selection" entry is shown instead.
                        if(tmpchnname == ":")  
                            danteBox.Text = danteBox.Nodes[0].Text;   
                        else  
                        danteBox.Text = tmpchnname;   
                    }
        }

        /// <summary>
        /// Dante事件处理
        /// </summary>
        /// <param name="e"></param>
        private void DanteEventPro(object sender, NetEventArgs e)
        {
            // Only route-set and receive-info responses are handled; other Dante subtypes fall
            // through.
            EMsgDante sub = (EMsgDante)e.MsgSub;
            switch (sub)
            {
                case EMsgDante.SetRouteRes:
                    DanteSetRouteResHandle(e);
                    break;
                case EMsgDante.GetRxRes:
                    DanteGetRxHandle(e);
                    break;
            }
        }

        /// <summary>
        /// Dante获取Dante接收当前号处理
        /// </summary>
        /// <param name="e"></param>
        private void DanteGetRxHandle(NetEventArgs e)
        {
            if (e.Result == StrCode.Success)
            {
                // After fresh receive data arrives, the combo text is refreshed for this view's
                // channel if it lies in 1..8.
                if (CurDanteChnNum >= 1 && CurDanteChnNum <= 8)
                    DanteDevChanged(CurDanteChnNum - 1);
            }
        }

        /// <summary>
        /// Dante设置路由响应处理
        /// </summary>
        /// <param name="e"></param>
        private void DanteSetRouteResHandle(NetEventArgs e)
        {
            if (e.Result == StrCode.Success)
            {
            }
        }

        //主机登录处理
        private void DevLoginedHandle(object sender, NetEventArgs e)
        {
            if (BasicConfig.ModuleInfo.IsHaveDante)
            {
                // Requests transmit-device information whenever the device has Dante, including
                // double-DSP builds.
                DantePresenters.DanteGetDinfo(0);//Dante发送设备信息
                
                // With a double DSP the current panel is left as it is; otherwise the panel
                // follows the channel range, as in DanteInit.
                if (!BasicConfig.ModuleInfo.IsHaveDoubleDsp)
                {
                    if (CurDanteChnNum >= 1 && CurDanteChnNum <= 8)
                    {
                        ChangeView(true);

                    }
                    else
                    {
                        ChangeView(false);

                    }
                }
            }
            else
            {
                ChangeView(false);
            }

        }
        #endregion
        #region 基础事件处理
        //控件初始化
        public override void Init()
        {
            base.Init();
            // Reads SenConf before any data is bound, because SetRange and the sensitivity
            // conversions use these fields.
            GetConf();
            this.radioCheckButton_Pink.DesiredValue = GenType.PinkNoise;
            this.radioCheckButton_Sine.DesiredValue = GenType.SineWave;
            this.radioCheckButton_White.DesiredValue = GenType.WhiteNoise;

            // Frequency points from 20 Hz to 20000 Hz that divide the frequency knob's travel.
            int[] dividedPoints = { 20, 50, 100, 200, 500, 1000, 2000, 5000, 10000, 20000 };
            turnKnob_Freq.InitTurnKnob(dividedPoints);

            TestSignalValue.PropertyChanged += TestSignalValue_PropertyChanged;

            // The router function is rebuilt in UpdateParam too. _outputRouterToTestSignalFunc is
            // assigned only here, so Init must run before InputSViewData is set.
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
                _testSignalToOutputRouterFunc = (i, b) => _inputSViewData.ChanNumber + (b  ? 0 : 32);
            else
                _testSignalToOutputRouterFunc = (i, b) => _inputSViewData.ChanNumber + (b  ? 0 : BasicConfig.MaxChannelCount);
            
            _outputRouterToTestSignalFunc = (i, b) => i == _inputSViewData.ChanNumber;
            myTextBox_Sensitivity.Showtype = MyTextBox.ShowType.Dec;
            myTextBox_Sensitivity.StepVlue = _stepValue;
            myTextBox_Sensitivity.ShowInvert = true;
            levelTrackBar_Sensitivity.ShowInvert = true;
            // The source radios carry booleans: GAvail false selects the test-signal button and
            // true selects the analog button.
            radioCheckButton_TestSign.DesiredValue = false;
            radioCheckButton_AnalogSign.DesiredValue = true;
        }

        private void TestSignalValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Enabled and ReadOnly are inverses of the flag, so the generator is editable only
            // while TestSignalValue is false.
            radioCheckButton_Sine.Enabled = !TestSignalValue.Value;
            radioCheckButton_Pink.Enabled = !TestSignalValue.Value;
            radioCheckButton_White.Enabled = !TestSignalValue.Value;
            turnKnob_Level.Enabled = !TestSignalValue.Value;
            turnKnob_Freq.Enabled = !TestSignalValue.Value;

            myTextBox_Freq.ReadOnly = TestSignalValue.Value;
            myTextBox_Level.ReadOnly = TestSignalValue.Value;
        }

        /// <summary>
        /// 获取配置文件参数
        /// </summary>
        private void GetConf()
        {
            // SenConf is colon-separated as start:step:count:mode. For example, "24:3:17:0" gives
            // start 24, step 3, 17 steps and decreasing mode (mode 0). With fewer than four fields
            // the defaults stay; a non-numeric field throws FormatException.
            string[] temp = DeviceConfig.SysConfig.SenConf.Split(new[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
            if (temp.Length >= 4)
            {
                _stepValue = Convert.ToInt32(temp[1]);
                _startVale = Convert.ToInt32(temp[0]);
                _senCount = Convert.ToInt32(temp[2]);
                _isdec = (Convert.ToInt32(temp[3]) == 0);
            }
        }

        /// <summary>
        /// 设置范围
        /// </summary>
        private void SetRange()
        {
            // Clamps the displayed sensitivity only in decreasing mode. With start 24, step 3 and
            // count 17, the range is 24 - 51 = -27 to 24.
            if (_inputSViewData != null)
                if (_isdec)
                {
                    _inputSViewData.DisSensitivity.max = _startVale;
                    int min = _startVale - _stepValue * _senCount;
                    _inputSViewData.DisSensitivity.min = min;
                    if (_inputSViewData.DisSensitivity.Value > _startVale)
                        _inputSViewData.DisSensitivity.Value = _startVale;
                    if (_inputSViewData.DisSensitivity.Value < min)
                        _inputSViewData.DisSensitivity.Value = min;
                }
        }

        /// <summary>
        /// 解除绑定
        /// </summary>
        private void UnBindValue()
        {
            if (_inputSViewData != null)
            {
                // Undoes each binding UpdateParam made, using the current router delegates, before
                // the data object is replaced.
                NotifyValueBinding.UnBindingRadio(_inputSViewData.GAvail, radioCheckButton_TestSign, radioCheckButton_AnalogSign);
                NotifyValueBinding.UnBindingRadio(_inputSViewData.GType, radioCheckButton_Sine, radioCheckButton_Pink, radioCheckButton_White);
                _inputSViewData.GAvail.PropertyChanged -= Avail_PropertyChanged;
                NotifyValueBinding.UnBindingValue(_inputSViewData.MeterRefInRouterValue, TestSignalValue, _testSignalToOutputRouterFunc, _outputRouterToTestSignalFunc);

                // The output router binding exists only on non-Dante1616 builds, matching
                // UpdateParam.
                if (!BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
                    NotifyValueBinding.UnBindingValue(_inputSViewData.OutputRefInRouterValue, TestSignalValue, _testSignalToOutputRouterFunc, _outputRouterToTestSignalFunc);
            }
        }

        private void UpdateParam()
        {
            if (_inputSViewData != null)
            {
                levelTrackBar_Sensitivity.Value = _inputSViewData.Sensitivity;
                myTextBox_Sensitivity.Value = _inputSViewData.Sensitivity;
                checkedButton_Phant.Value = _inputSViewData.Phant;
                checkedButton_Invert.Value = _inputSViewData.Invert;
                checkedButton_Mute.Value = _inputSViewData.Mute;
                checkedButton_Invert2.Value = _inputSViewData.Invert;
                checkedButton_Mute2.Value = _inputSViewData.Mute;                  
                turnKnob_Freq.Value = _inputSViewData.GFreq;
                turnKnob_Level.Value = _inputSViewData.GLevel;
                myTextBox_Freq.Value = _inputSViewData.GFreq;
                myTextBox_Level.Value = _inputSViewData.GLevel;
                levelTrackBar_Sensitivity.IsCustStep = true;
                levelTrackBar_Sensitivity.CustStepValue = 3;
                SubTitleValue = _inputSViewData.ChannelName;
                // GenType.Null is passed as the value used when no generator radio applies.
                NotifyValueBinding.BindingRadio(_inputSViewData.GType, GenType.Null, radioCheckButton_Sine, radioCheckButton_Pink, radioCheckButton_White);

                if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
                    _testSignalToOutputRouterFunc = (i, b) => _inputSViewData.ChanNumber + (b ? 0 : 32);
                else
                    _testSignalToOutputRouterFunc = (i, b) => _inputSViewData.ChanNumber + (b ? 0 : BasicConfig.MaxChannelCount);

                NotifyValueBinding.BindingValue(_inputSViewData.MeterRefInRouterValue, TestSignalValue, _testSignalToOutputRouterFunc, _outputRouterToTestSignalFunc);
                if (!BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
                    NotifyValueBinding.BindingValue(_inputSViewData.OutputRefInRouterValue, TestSignalValue, _testSignalToOutputRouterFunc, _outputRouterToTestSignalFunc);

                // Seeds the flag from GAvail before the change handler is attached, so the
                // generator controls start in the right state.
                TestSignalValue.Value = _inputSViewData.GAvail.Value;
                // Clamps the displayed sensitivity before the conversion handlers are attached, so
                // the clamp itself does not write back into Sensitivity.
                SetRange();
                _inputSViewData.GAvail.PropertyChanged += Avail_PropertyChanged;
                _inputSViewData.Sensitivity.PropertyChanged += Sensitivity_PropertyChanged;
                // Removing before adding keeps one subscription each when the same data object is
                // bound again.
                _inputSViewData.DisSensitivity.PropertyChanged -= (DisSensitivity_Changed);
                _inputSViewData.Sensitivity.PropertyChanged -= (Sensitivity_Changed);
                _inputSViewData.DisSensitivity.PropertyChanged += (DisSensitivity_Changed);
                _inputSViewData.Sensitivity.PropertyChanged += (Sensitivity_Changed);
                // Initialises DisSensitivity from Sensitivity. With start 24 and Sensitivity 30,
                // DisSensitivity becomes -6; the reverse handler then gives -(-6) + 24 = 30, the
                // same value.
                Sensitivity_Changed(null, null);
                // Radio binding for the source selection is made last, after the change handler is
                // in place.
                NotifyValueBinding.BindingRadio(_inputSViewData.GAvail, radioCheckButton_TestSign, radioCheckButton_AnalogSign);//V308
            }
        }

        private void DisSensitivity_Changed(object sender, EventArgs args)
        {
            // Inverse of Sensitivity_Changed: Sensitivity = start - DisSensitivity. For example,
            // 24 - (-6) = 30.
            _inputSViewData.Sensitivity.Value = -1 * _inputSViewData.DisSensitivity.Value + _startVale;
        }

        public void Sensitivity_Changed(object sender, EventArgs args)
        {
            if (_inputSViewData != null)
                _inputSViewData.DisSensitivity.Value = -1 * (_inputSViewData.Sensitivity.Value - _startVale);
        }

        private void Sensitivity_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            SetSenRange();
        }

        private void Avail_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // sender must be a NotifyValue<bool>; the handler is attached only to GAvail.
            NotifyValue<bool> v = sender as NotifyValue<bool>;
            TestSignalValue.Value = v.Value;
            // Selecting the test signal (false) turns phantom power off; selecting the analog
            // input (true) clears the generator type to Null.
            if (!v.Value)
                _inputSViewData.Phant.Value = false;
            else
                _inputSViewData.GType.Value = GenType.Null;
        }
        #endregion
        /// <summary>
        /// 转换
        /// </summary>
        public InputSourceViewData InputSViewData
        {
            get
            {
                return _inputSViewData;
            }
            set
            {
                // Unbinding runs against the old object before it is replaced. Null is accepted,
                // since both helpers skip a null object.
                UnBindValue();
                _inputSViewData = value;
                UpdateParam();

            }
        }

        public override IViewData ViewData
        {
            get
            {
                return InputSViewData;
            }
            set
            {
                // A ViewData of any other type makes this cast throw; null passes through.
                InputSViewData = (InputSourceViewData)value;
            }
        }
        /// <summary>
        /// 当前通道号
        /// </summary>
        public int CurDanteChnNum
        {
            get;
            set;
        }

        public override void ViewDispose()
        {
            base.ViewDispose();
            // Bindings and device event handlers are released before Dispose, so no handler still
            // targets the disposed controls.
            UnBindValue();
            DevManager.DanteEvent -= DanteEventPro;
            DevManager.DeviceLogined -= DevLoginedHandle;
            DevManager.DeviceLogoff -= DevLogoffedHandle;
            Dispose();
        }
   
        public override void ChangeLanguage()
        {
            ChangeReource();
            base.ChangeLanguage();
            this.checkedButton_Invert2.MyText = g_rs_man.GetString("InputSourceView_Invert", g_cul);
            this.checkedButton_Mute2.MyText = g_rs_man.GetString("InputSourceView_Mute", g_cul);

            // The source radio label depends on which panel is shown, so it follows
            // _isShowDanteView rather than a fixed key.
            radioCheckButton_AnalogSign.MyText = _isShowDanteView ? g_rs_man.GetString("Dante_IN_Text", g_cul) : g_rs_man.GetString("InputSourceView_AnalogSign", g_cul);
            if (danteBox.Nodes.Count > 0)
            {
                // The combo text is compared with node 0 before that node is renamed. Otherwise a
                // "no selection" display would not be recognised and would keep the old language.
                if (danteBox.Text == danteBox.Nodes[0].Text)
                    danteBox.Text = g_rs_man.GetString("Dante_NoSel", g_cul);
                danteBox.Nodes[0].Text = g_rs_man.GetString("Dante_NoSel", g_cul);
            }
            this.checkedButton_Invert.MyText = g_rs_man.GetString("InputSourceView_Invert", g_cul);
            this.checkedButton_Mute.MyText = g_rs_man.GetString("InputSourceView_Mute", g_cul);
            this.checkedButton_Phant.MyText = g_rs_man.GetString("InputSourceView_Phant", g_cul);
            this.radioCheckButton_Pink.MyText = g_rs_man.GetString("InputSourceView_Pink", g_cul);
            this.radioCheckButton_Sine.MyText = g_rs_man.GetString("InputSourceView_Sine", g_cul);
            this.radioCheckButton_TestSign.MyText = g_rs_man.GetString("InputSourceView_TestSign", g_cul);
            this.radioCheckButton_White.MyText = g_rs_man.GetString("InputSourceView_White", g_cul);

            label_Freq.Text = g_rs_man.GetString("InputSourceView_Freq", g_cul);
            label_Sensitivity.Text = g_rs_man.GetString("InputSourceView_Sensitivity", g_cul);
            label_TestSign.Text = g_rs_man.GetString("InputSourceView_TestSign", g_cul);
            label1_AnalogSign.Text = g_rs_man.GetString("InputSourceView_AnalogSign", g_cul);
            label_Level.Text = g_rs_man.GetString("InputSourceView_Level", g_cul);
            this.Title = g_rs_man.GetString("InputSourceView_Text", g_cul);
            this.labelcDev.Text = g_rs_man.GetString("InputSourceView_DanteLbl", g_cul);
        }

        /// <summary>
        /// 切换页面模拟或DanteView
        /// </summary>
        /// <param name="isDisDanteView">true,显示dante界面，false显示模拟界面</param>
        internal void ChangeView(bool isDisDanteView)
        {
            // The analog and Dante panels share the same location, so exactly one of them is made
            // visible.
            this._isShowDanteView = isDisDanteView;
            this.panel_Input.Visible = !isDisDanteView;
            this.dantePanel.Visible = isDisDanteView;
            this.radioCheckButton_AnalogSign.MyText = isDisDanteView ? g_rs_man.GetString("Dante_IN_Text", g_cul) : g_rs_man.GetString("InputSourceView_AnalogSign", g_cul);

            // On a Dante1616 build showing the Dante panel, the generator and both source radios
            // are disabled; every other case re-enables them.
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616 & isDisDanteView) //V308 新增76dB解决方案
            {
                this.panel_Gen.Enabled = false;
                this.radioCheckButton_AnalogSign.Enabled = false;
                this.radioCheckButton_TestSign.Enabled = false;
            }
            else
            {
                this.panel_Gen.Enabled = true;
                this.radioCheckButton_AnalogSign.Enabled = true;
                this.radioCheckButton_TestSign.Enabled = true;
            }
        }
    }
}
