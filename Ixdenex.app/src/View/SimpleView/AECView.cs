/*
 * Lays out, shows or hides and enables the routing buttons of a mixer view from the module
 * configuration and the shared _localAecMixerData. The button groups are local inputs, remote
 * inputs, outputs, Dante inputs, outputs and returns, and USB and TEL. Uiinit sets their labels,
 * images, sizes and two-column positions, and UpdateUi decides which are visible. BindValue and
 * UnBindValue attach and detach the property-change handlers on the mixer data. The handlers find
 * the changed element with Array.IndexOf, recompute Enabled so that conflicting routes cannot be
 * chosen together, and clear a selection only after setting
 * DevManager.CurrentVertex.IsSendToDevice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixdenex.app.Service;
using Ixdenex.bas;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui.UserControls;
using ComboFormBox = Ixdenex.gui.UserControls.ComboFormBox;

namespace Ixdenex.app.View.SimpleView
{
    public partial class AecView : BaseView
    {
        #region 初始化

        /// <summary>
        /// 更新界面
        /// </summary>
        private void Uiinit()
        {
            // width2 and width are the x positions of the left and right columns, and top is the y
            // of the first row; each column takes eight buttons, 31 px apart.
            int width2 = 12;
            int width = 60;
            int top = 21;
            int height = top;
            if (BasicConfig.ModuleInfo.IsUnNormal)
            {
                // In this mode buttons 8 to 15 take texts 4 to 11, so button 8 shows disText[4];
                // UpdateUi hides buttons 4 to 7, so the visible labels run 0 to 11 without a gap.
                for (int index = 0; index < 16; index++)
                {
                    if (index >= 8)
                    {
                        _checkedOutButtonList[index].MyText = disText[index - 4];
                        _checkedButtonList[index].MyText = disText[index - 4];
                        _remoteCheckedList[index].MyText = disText[index - 4];
                    }
                    else
                    {
                        _checkedOutButtonList[index].MyText = disText[index];
                        _checkedButtonList[index].MyText = disText[index];
                        _remoteCheckedList[index].MyText = disText[index];
                    }
                }
            }
            else
            {
                for (int index = 0; index < 16; index++)
                {
                    _checkedOutButtonList[index].MyText = disText[index];
                    _checkedButtonList[index].MyText = disText[index];
                    _remoteCheckedList[index].MyText = disText[index];
                }
            }
            for (int index = 0; index < 16;index++ )
            {
                _checkedButtonList[index].Padding = new Padding(1, 0, 0, 0);
                // The wide 88 px images are used when there are at most 8 input channels;
                // otherwise the narrow 40 px ones are used, so the two columns at x 12 and x 60
                // fit side by side.
                if (BasicConfig.ModuleConfig.ModuleInfo.InChnnNum <= 8)
                {
                     _checkedButtonList[index].Size = new Size(88, 25);
                    _checkedButtonList[index].CheckedBackPic = Properties.Resources.AFC_MIC5_L;
                    _checkedButtonList[index].UnCheckedBackPic = Properties.Resources.AFC_UNSET4_L;
                    _checkedButtonList[index].UnEnablePic = Properties.Resources.AFC_MIC3_L;
                 
                }
                else
                {
                   _checkedButtonList[index].Size = new Size(40, 25);
                    _checkedButtonList[index].CheckedBackPic = Properties.Resources.AFC_MIC5;
                    _checkedButtonList[index].UnCheckedBackPic = Properties.Resources.AFC_UNSET4;
                    _checkedButtonList[index].UnEnablePic = Properties.Resources.AFC_MIC3;
                }
                if (index < 8)
                    _checkedButtonList[index].Location = new Point(width2, height);
                else
                    _checkedButtonList[index].Location = new Point(width, height);
                // After index 7 the height goes back to top, so index 8 starts the right column at
                // y 21; after index 15 it is 21 + 8 × 31 = 269.
                height = index == 7 ? top : height + 31;
            }
            // Buttons 16 to 18 are placed outside the 16-button loop and keep their designer size;
            // 16 and 18 share the spot (12, 269), and UpdateUi always hides 16, so only 18 can
            // show there, with 17 one row lower at 300.
            _checkedButtonList[16].Location = new Point(width2,height);
               _checkedButtonList[18].Location = new Point(width2, height);
            _checkedButtonList[17].Location = new Point(width2,height+31);
                height = top;
            // The remote buttons reuse the same grid from top again, and their size follows the
            // input channel count like the local buttons.
            for(int index=0;index<_remoteCheckedList.Count;index++)
            {
                _remoteCheckedList[index].Padding = new Padding(1, 0, 0, 0);
                if (BasicConfig.ModuleConfig.ModuleInfo.InChnnNum <= 8)
                {
                    _remoteCheckedList[index].Size = new Size(88, 25);
                    _remoteCheckedList[index].CheckedBackPic = Properties.Resources.AFC_IN5_L;
                    _remoteCheckedList[index].UnCheckedBackPic = Properties.Resources.AFC_UNSET4_L;
                    _remoteCheckedList[index].UnEnablePic = Properties.Resources.AFC_MIC3_L;
            
                }
                else
                {
                    _remoteCheckedList[index].Size = new Size(40, 25);
                    _remoteCheckedList[index].CheckedBackPic = Properties.Resources.AEC_IN;
                    _remoteCheckedList[index].UnCheckedBackPic = Properties.Resources.AFC_UNSET4;
                    _remoteCheckedList[index].UnEnablePic = Properties.Resources.AFC_MIC3;
                }
                if (index < 8)
                    _remoteCheckedList[index].Location = new Point(width2, height);
                else
                    _remoteCheckedList[index].Location = new Point(width, height);
               
                height = index == 7 ? top : height + 31;
            }
            height = top;
            // The output grid is sized by OutChnnNum instead of the input count.
            for (int index = 0; index < _checkedOutButtonList.Count;index++ )
            {
                _checkedOutButtonList[index].Padding = new Padding(1, 0, 0, 0);
                if(BasicConfig.ModuleConfig.ModuleInfo.OutChnnNum <= 8)
                {
                      _checkedOutButtonList[index].Size = new Size(88, 25);
                    _checkedOutButtonList[index].CheckedBackPic = Properties.Resources.AFC_spk4_L;
                    _checkedOutButtonList[index].UnCheckedBackPic = Properties.Resources.AFC_UNSET4_L;
                    _checkedOutButtonList[index].UnEnablePic = Properties.Resources.AFC_MIC3_L;
                   
                }
                else{
                 _checkedOutButtonList[index].Size = new Size(40, 25);
                    _checkedOutButtonList[index].CheckedBackPic = Properties.Resources.AFC_spk4;
                    _checkedOutButtonList[index].UnCheckedBackPic = Properties.Resources.AFC_UNSET4;
                    _checkedOutButtonList[index].UnEnablePic = Properties.Resources.AFC_MIC3;
                }
                if (index<8)
                    _checkedOutButtonList[index].Location = new Point(width2, height);
                else
                    _checkedOutButtonList[index].Location = new Point(width, height);
                height = index == 7 ? top : height + 31;
            }
            height = top;
            // The Dante input grid is sized by the digital input count InDigitChnNum.
            for (int index = 0; index < _danteInBtnList.Count; index++)
            {
                _danteInBtnList[index].Padding = new Padding(1, 0, 0, 0);
                if (BasicConfig.ModuleConfig.ModuleInfo.InDigitChnNum <= 8)
                {
                    _danteInBtnList[index].Size = new Size(88, 25);
                    _danteInBtnList[index].CheckedBackPic = Properties.Resources.AFC_MIC5_L;
                    _danteInBtnList[index].UnCheckedBackPic = Properties.Resources.AFC_UNSET4_L;
                    _danteInBtnList[index].UnEnablePic = Properties.Resources.AFC_MIC3_L;
                   
                }
                else
                {
                    _danteInBtnList[index].Size = new Size(40, 25);
                    _danteInBtnList[index].CheckedBackPic = Properties.Resources.AFC_MIC5;
                    _danteInBtnList[index].UnCheckedBackPic = Properties.Resources.AFC_UNSET4;
                    _danteInBtnList[index].UnEnablePic = Properties.Resources.AFC_MIC3;
                }
                if (index < 8)
                    _danteInBtnList[index].Location = new Point(width2, height);
                else
                    _danteInBtnList[index].Location = new Point(width, height);
                height = index == 7 ? top : height + 31;
            }

            height = top;
            for(int index=0;index<_danteOutBtnList.Count;index++)
            {
                _danteOutBtnList[index].Padding = new Padding(1, 0, 0, 0);
                // The Dante output grid is sized by the digital output count OutDigitChnNum.
                if(BasicConfig.ModuleConfig.ModuleInfo.OutDigitChnNum <= 8)
                {
                    _danteOutBtnList[index].Size = new Size(88, 25);
                    _danteOutBtnList[index].CheckedBackPic = Properties.Resources.AFC_spk4_L;
                    _danteOutBtnList[index].UnCheckedBackPic = Properties.Resources.AFC_UNSET4_L;
                    _danteOutBtnList[index].UnEnablePic = Properties.Resources.AFC_MIC3_L; 
                     
                }
                else{
                    _danteOutBtnList[index].Size = new Size(40, 25);
                    _danteOutBtnList[index].CheckedBackPic = Properties.Resources.AFC_spk4;
                    _danteOutBtnList[index].UnCheckedBackPic = Properties.Resources.AFC_UNSET4;
                    _danteOutBtnList[index].UnEnablePic = Properties.Resources.AFC_MIC3;
                }
                if(index<8)
                    _danteOutBtnList[index].Location = new Point(width2, height);
                else
                    _danteOutBtnList[index].Location = new Point(width, height);
                height = index == 7 ? top : height + 31;
            }

            height = top;
            for (int index = 0; index < _danteRtmInBtnList.Count;index++ )
            {
                _danteRtmInBtnList[index].Padding = new Padding(1, 0, 0, 0);
                // These are network return inputs, so the sizing follows InDigitChnNum like the
                // other Dante input buttons.
                if (BasicConfig.ModuleConfig.ModuleInfo.InDigitChnNum <= 8)
                {
                            _danteRtmInBtnList[index].Size = new Size(88, 25);
                    _danteRtmInBtnList[index].CheckedBackPic = Properties.Resources.AFC_IN5_L;
                    _danteRtmInBtnList[index].UnCheckedBackPic = Properties.Resources.AFC_UNSET4_L;
                    _danteRtmInBtnList[index].UnEnablePic = Properties.Resources.AFC_MIC3_L;
                   
                }
                else
                {
                  _danteRtmInBtnList[index].Size = new Size(40, 25);
                    _danteRtmInBtnList[index].CheckedBackPic = Properties.Resources.AEC_IN;
                    _danteRtmInBtnList[index].UnCheckedBackPic = Properties.Resources.AFC_UNSET4;
                    _danteRtmInBtnList[index].UnEnablePic = Properties.Resources.AFC_MIC3;
                }
                if (index < 8)
                    _danteRtmInBtnList[index].Location = new Point(width2, height);
                else
                    _danteRtmInBtnList[index].Location = new Point(width, height);
                height = index == 7 ? top : height + 31;
            }
            // USB and TEL are stacked under the last Dante return row; with 16 return buttons they
            // land at y 269 and 300, and with none at y 21 and 52.
            checkedButton_USB.Location = new Point(width2,height);
            height += 31;
            checkedButton_TEL.Location = new Point(width2, height);
             uPanel1.Location = BasicConfig.ModuleConfig.ModuleInfo.InChnnNum <= 8 ? new Point(117, 30) : new Point(117, 30);
            uPanel2.Location = BasicConfig.ModuleConfig.ModuleInfo.InChnnNum <= 8 ? new Point(232, 30) : new Point(232, 30);
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindValue()
        {
            // Each call adds one more subscription per handler, so calls to BindValue and
            // UnBindValue must be paired or the handlers fire more than once per change;
            // DuckerMixerValues feeds both the ducker and the auto-mixer handler.
            if(_localAecMixerData!=null)
            {
                _localAecMixerData.DuckerMixerValues.PropertyChanged += InDuckerMixerView_PropertyChanged;
                _localAecMixerData.DuckerMixerValues.PropertyChanged += InAutoMixerView_PropertyChanged;

                _localAecMixerData.SplMixerValues.PropertyChanged += InANCMixerView_PropertyChanged;
                _localAecMixerData.InAnCrouter.PropertyChanged += InANCMixerView_PropertyChanged;

                _localAecMixerData.InDuckerrouter.PropertyChanged += InDuckerMixerView_PropertyChanged;
                for (int index = 0; index < _localAecMixerData.InAutoMixerValues.Length;index++ )
                    _localAecMixerData.InAutoMixerValues[index].PropertyChanged+=InAutoMixerView_PropertyChanged;
            }
        }

        /// <summary>
        /// 解除事件
        /// </summary>
        private void UnBindValue()
        {
            // This removes exactly the set of handlers that BindValue adds, so both methods must
            // be changed together.
            if (_localAecMixerData != null)
            {
                _localAecMixerData.DuckerMixerValues.PropertyChanged -= InDuckerMixerView_PropertyChanged;
                _localAecMixerData.DuckerMixerValues.PropertyChanged -= InAutoMixerView_PropertyChanged;

                _localAecMixerData.SplMixerValues.PropertyChanged -= InANCMixerView_PropertyChanged;
                _localAecMixerData.InAnCrouter.PropertyChanged -= InANCMixerView_PropertyChanged;

                _localAecMixerData.InDuckerrouter.PropertyChanged -= InDuckerMixerView_PropertyChanged;
                for (int index = 0; index < _localAecMixerData.InAutoMixerValues.Length; index++)
                    _localAecMixerData.InAutoMixerValues[index].PropertyChanged -= InAutoMixerView_PropertyChanged;
            }
        }

        private void Dante_RemoteMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_localAecMixerData != null)
            {
                // The sender must be an element of DanteRemoteMixerValues, because an index of −1
                // would throw on the list access. A Dante input button stays usable only while its
                // remote route is off and its Dante auto-mix flag and the ducker are not both on.
                int index = Array.IndexOf(_localAecMixerData.DanteRemoteMixerValues, sender);
                _danteInBtnList[index].Enabled = !(sender as NotifyValue<bool>).Value &&
                                                 (!_localAecMixerData.DanteInAutoMixerValues[index].Value ||
                                                  !_localAecMixerData.DuckerMixerValues.Value) ;
            }
        }

        private void AECNsLevel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The item whose value equals the device noise-suppression level is selected only when
            // one exists, so an unknown level leaves the current selection. Each item's Value must
            // be a boxed short, or the cast throws.
            if (_localAecMixerData != null)
                if (
                    (comboBox_ns_level.DataSource as List<DorpDownPair<string, object>>)
                        .Find(d => (short) d.Value == _localAecMixerData.AecNsLevel.Value) != null)
                    comboBox_ns_level.DorpDownSelectItem = (comboBox_ns_level.DataSource as List<DorpDownPair<string, object>>)
                        .Find(d => (short) d.Value == _localAecMixerData.AecNsLevel.Value);
        }

        private void AECLevel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // This works like the noise-suppression handler, but for comboBox_level and AecLevel.
            if (_localAecMixerData != null)
                if (
                    (comboBox_level.DataSource as List<DorpDownPair<string, object>>).Find(
                        d => (short)d.Value == _localAecMixerData.AecLevel.Value) != null)
                    comboBox_level.DorpDownSelectItem = (comboBox_level.DataSource as List<DorpDownPair<string, object>>).Find(
                        d => (short)d.Value == _localAecMixerData.AecLevel.Value);
        }

        private void UpdateOutButtonsEnabled()
        {
            if (_localAecMixerData != null)
            {
                // Dante inputs count only when the module has digital inputs; with InDigitChnNum 0
                // the GetRange call is skipped entirely.
                bool anyDanteInput = false;
                if (BasicConfig.ModuleInfo.InDigitChnNum!=0)
                {
                    // The guard tests InDigitChnNum, which is also the range length and must
                    // not exceed DanteMixerValues.Length or GetRange throws.
                    anyDanteInput = _localAecMixerData.DanteMixerValues.ToList().GetRange(0, (int)BasicConfig.ModuleInfo.InDigitChnNum).Exists(d => d.Value);
                }
                // Outputs are usable when at least one of the first InChnnNum local inputs or a
                // Dante input is routed, or the ducker or SPL value is on. For example, with all
                // of these off, value is false.
                bool value = ((_localAecMixerData.LocalMixerValues.ToList().GetRange(0, (int)BasicConfig.ModuleInfo.InChnnNum).Exists(d => d.Value)||anyDanteInput==true)||
                    _localAecMixerData.DuckerMixerValues.Value == true) || _localAecMixerData.SplMixerValues.Value == true;
                for (int index = 0; index < _checkedOutButtonList.Count;index++ )
                    _checkedOutButtonList[index].Enabled = value;
                for(int index=0;index<_danteOutBtnList.Count;index++)
                    _danteOutBtnList[index].Enabled = value;
                // When nothing feeds the outputs, IsSendToDevice is set first and the first
                // OutChnnNum output selections are then cleared, so the count must not exceed
                // _checkedOutButtonList.Count.
                if(value==false)
                {
                    if(DevManager.CurrentVertex!=null)
                        DevManager.CurrentVertex.IsSendToDevice = true;
                    for (int index = 0; index < BasicConfig.ModuleInfo.OutChnnNum;index++ )
                        _checkedOutButtonList[index].Value.Value = false;
                }
                checkedButton_USB.Enabled = value;
                checkedButton_TEL.Enabled = value;
            }
        }

        private void localAECMixerData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Input locks are refreshed before the output buttons, so the output state is worked
            // out after the input buttons have been updated.
            UpdateInputLocks();
            UpdateOutButtonsEnabled();
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <returns></returns>
        private AllMixerViewData GetAllMixDataView()
        {
            // The AllMixerViewData type is looked up by name in this view's namespace in the
            // running assembly. GetType with false returns null rather than throwing, and the as
            // cast gives null if the stored view data is of another type.
            Assembly ass = Assembly.GetExecutingAssembly();
            Type t = ass.GetType(GetType().Namespace + ".AllMixerViewData", false);
            return ViewDataService.GetViewData(t) as AllMixerViewData;
        }

        /// <summary>
        /// 界面更新
        /// </summary>
        private void UpdateUi()
        {
            checkedButton_USB.Visible = BasicConfig.ModuleInfo.IsHaveUSB;
            checkedButton_TEL.Visible = BasicConfig.ModuleInfo.IsHaveTEL;
            // For each of 16 to 18, the number minus the remote button count gives the ExtBypass
            // and ExtMixerValues index used by the handlers below. Button 16 is always hidden, 17
            // needs a ducker and 18 needs SPL, and both 17 and 18 need a module without an auto
            // mixer.
            _checkedButtonList[16].Visible = false;
            _checkedButtonList[17].Visible =BasicConfig.ModuleInfo.IsHaveDuck&&!BasicConfig.ModuleInfo.IsHaveAutoMixer;
            _checkedButtonList[18].Visible = BasicConfig.ModuleInfo.IsHaveSPL && !BasicConfig.ModuleInfo.IsHaveAutoMixer;
            for (int i = 0; i < _remoteCheckedList.Count; i++)
            {
                // An input's local and remote buttons show only for channels below InChnnNum; for
                // example, InChnnNum 8 hides buttons 8 to 15.
                this._checkedButtonList[i].Visible = BasicConfig.ModuleInfo.InChnnNum > i;
                _remoteCheckedList[i].Visible = BasicConfig.ModuleInfo.InChnnNum > i;
                // In this mode the channel count is ignored: buttons 0 to 3 and 8 to 15 show, 12
                // in all, which matches the relabelling in Uiinit.
                if (BasicConfig.ModuleInfo.IsUnNormal)
                {
                    _checkedButtonList[i].Visible = i<4||i >= 8 ? true : false;
                    _remoteCheckedList[i].Visible = i < 4 || i >= 8 ? true : false;
                }
            }
        }

        #endregion
        #region 事件

        private void ExtMixerBypass_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The extra mixer buttons sit directly after the input buttons, at count + index, and
            // LocalMixerValues uses the same offset.
            int count = this._remoteCheckedList.Count;
            int index = Array.IndexOf(_localAecMixerData.ExtBypass, sender);
            if (index >= 0)
            {
                // An extra mixer button is usable only while at least one input feeds that mixer
                // and the mixer is not bypassed.
                this._checkedButtonList[count + index].Enabled = Array.Exists(_localAecMixerData.ExtMixerValues[index], d => d.Value) && !_localAecMixerData.ExtBypass[index].Value;
                // Bypassing a mixer drops it from the local mix, setting IsSendToDevice before
                // clearing the value.
                if (_localAecMixerData.ExtBypass[index].Value)
                {
                    if (_localAecMixerData.LocalMixerValues[count + index].Value)
                    {
                        if (DevManager.CurrentVertex != null)
                            DevManager.CurrentVertex.IsSendToDevice = true;
                        _localAecMixerData.LocalMixerValues[count + index].Value = false;
                    }
                    // Each input's local button is enabled only if, for each of the three extra
                    // mixers, the input is not routed there or that mixer is bypassed, and the
                    // input's remote button is not selected.
                    for (int i = 0; i < count; i++)
                    {
                        this._checkedButtonList[i].Enabled = (!_localAecMixerData.ExtMixerValues[0][i].Value || _localAecMixerData.ExtBypass[0].Value) &&
                            (!_localAecMixerData.ExtMixerValues[1][i].Value || _localAecMixerData.ExtBypass[1].Value) &&
                            (!_localAecMixerData.ExtMixerValues[2][i].Value || _localAecMixerData.ExtBypass[2].Value)
                            && !(bool)this._remoteCheckedList[i].Value.Value;
                    }
                }

            }

            bool anyDanteAutoInput = false;
            if (BasicConfig.ModuleInfo.InDigitChnNum!=0)
            {
                anyDanteAutoInput = _localAecMixerData.DanteInAutoMixerValues.ToList().GetRange(0, (int) BasicConfig.ModuleInfo.InDigitChnNum).Exists(d => d.Value);
            }
               
            // && binds tighter than ||, so ExtBypass[0] only qualifies the Dante term; the button
            // is enabled whenever any local auto-mixer input is set.
            this.checkedButton_AutoMixer.Enabled =  
                !_localAecMixerData.InAutoMixerValues.All(v => !v.Value) || anyDanteAutoInput &&
              _localAecMixerData.ExtBypass[0].Value == false;
        }

        private void ExtMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            int count = this._remoteCheckedList.Count;
            // Each extra mixer's array is searched for the sender; only the matching mixer's
            // buttons are recomputed.
            for (int i = 0; i < _localAecMixerData.ExtMixerValues.Length; i++)
            {
                NotifyValue<bool>[] notifyValues = _localAecMixerData.ExtMixerValues[i];
                int index = Array.IndexOf(notifyValues, sender);
                if (index >= 0)
                {
                    this._checkedButtonList[count + i].Enabled = notifyValues.ToList().Exists(d => d.Value) && !_localAecMixerData.ExtBypass[i].Value;

                    // When this extra mixer is in the local mix, an input routed into it has both
                    // its local and remote buttons locked. Otherwise local and remote stay
                    // mutually exclusive: each is enabled only while the other is not selected.
                    if (_localAecMixerData.LocalMixerValues[count + i].Value)
                    {
                        if (_localAecMixerData.ExtMixerValues[i][index].Value)
                        {
                            _checkedButtonList[index].Enabled = false;
                            _remoteCheckedList[index].Enabled = false;
                        }
                        else
                        {
                            this._checkedButtonList[index].Enabled = !_localAecMixerData.RemoteMixerValues[index].Value;
                            this._remoteCheckedList[index].Enabled = !(bool)this._checkedButtonList[index].Value.Value;
                        }
                    }
                    else
                    {
                        this._checkedButtonList[index].Enabled = !_localAecMixerData.RemoteMixerValues[index].Value;
                        this._remoteCheckedList[index].Enabled = !(bool)this._checkedButtonList[index].Value.Value;
                    }
                }
            }
            bool anyDanteAutoInput = false;
            if (BasicConfig.ModuleInfo.InDigitChnNum!=0)
            {
                anyDanteAutoInput = _localAecMixerData.DanteInAutoMixerValues.ToList().GetRange(0, (int)BasicConfig.ModuleInfo.InDigitChnNum).Exists(d => d.Value);
            }
            // Unlike the bypass handler, this recomputation does not check ExtBypass[0].
            this.checkedButton_AutoMixer.Enabled = !_localAecMixerData.InAutoMixerValues.All(v => !v.Value)|| anyDanteAutoInput;
        }

        private void RemoteMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The sender must belong to RemoteMixerValues; its index picks the matching local
            // input button.
            int index = Array.IndexOf(_localAecMixerData.RemoteMixerValues, sender);
            CheckedButton checkedButton = _checkedButtonList[index];
            // The local button is disabled if the remote route is on, or if the input feeds an
            // extra mixer that is itself in the local mix. For example, ExtMixerValues[1][3] true
            // with LocalMixerValues[count + 1] true disables button 3 even with remote 3 off.
            checkedButton.Enabled = !(sender as NotifyValue<bool>).Value && !(_localAecMixerData.ExtMixerValues[0][index].Value && _localAecMixerData.LocalMixerValues[_remoteCheckedList.Count].Value)
                && !(_localAecMixerData.ExtMixerValues[1][index].Value && _localAecMixerData.LocalMixerValues[_remoteCheckedList.Count + 1].Value)
                && !(_localAecMixerData.ExtMixerValues[2][index].Value && _localAecMixerData.LocalMixerValues[_remoteCheckedList.Count + 2].Value);
        }

        #endregion
    }
}
