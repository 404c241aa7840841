/*
 * Keeps the GPIO settings form in step with the stored port parameters. Change handlers compare
 * the newly chosen radio button or combo entry with the active port's entry in
 * DevManager.GpiOparamList and enable Apply only when they differ. Choosing a port sets
 * ActiveGpiOnum, picks the direction radio and calls ChangedGpioPara, which refills the event-type
 * combo with six input or four output entries before ChangedGpioRunPara copies stored values into
 * the controls. Apply and Save write the controls back through UItoStruct, skipping it for a
 * non-hex command on type 6, then call DevManager.GetGpioInfo; Save also closes the form.
 * ActiveGpiOnum must be set before any handler indexes the list.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using Ixdenex.app.Forms;
using Ixdenex.bas.Manager;
using Ixdenex.gui.Controls.MyDropDownList;
using Ixdenex.gui.Controls;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.SettingForm
{
    public partial class GpioForm : Form
    {
        //增益调整数据处理
        private void rdoSetLevelDown_CheckedChanged(object sender, EventArgs e)
        {
            // CtrlType 0 is the down setting, matching how ChangedGpioRunPara checks
            // rdoSetLevelDown for 0. Unchecking also raises CheckedChanged, but the Checked test
            // ignores it, so only the newly selected radio counts.
            if ((DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.CtrlType != 0) && rdoSetLevelDown.Checked)
                btnApply.Enabled = true;
        }

        private void cmbSetLevelChn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index is the stored channel number itself, so index 3 matches Channel 3
            // and leaves Apply as it is.
            if ((DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Channel != cmbSetLevelChn.SelectedIndex))
                btnApply.Enabled = true;
        }

        //触点调整数据处理
        private void rdoSetMuteR_CheckedChanged(object sender, EventArgs e)
        {
            // Trigger codes are 1 rising, 2 falling, 3 rising-falling and 4 falling-rising, the
            // same mapping ChangedGpioRunPara uses to check these radios. Apply is enabled only
            // when the selected code differs from the stored one.
            if ((DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 1)
                && rdoSetMuteR.Checked)
                btnApply.Enabled = true;
        }

        private void rdoSetMuteF_CheckedChanged(object sender, EventArgs e)
        {
            if ((DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 2)
                && rdoSetMuteF.Checked)
                btnApply.Enabled = true;
        }
        //触点调整数据处理
        private void rdoSetMuteRF_CheckedChanged(object sender, EventArgs e)
        {
            if ((DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 3)
                && rdoSetMuteRF.Checked)
                btnApply.Enabled = true;
        }
        private void rdoSetMuteFR_CheckedChanged(object sender, EventArgs e)
        {
            if ((DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 4)
                && rdoSetMuteFR.Checked)
                btnApply.Enabled = true;
        }
        private void cmbSetMuteChn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Channel != cmbSetMuteChn.SelectedIndex))
                btnApply.Enabled = true;
        }

        //触点调整数据处理
        private void rdoSysMuteR_CheckedChanged(object sender, EventArgs e)
        {
            // System-mute radios use the same Trigger codes 1 to 4 and compare against the same
            // Trigger field as the mute radios.
            if ((DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 1)
                && rdoSysMuteR.Checked)
                btnApply.Enabled = true;
        }

        private void rdoSysMuteF_CheckedChanged(object sender, EventArgs e)
        {
            if ((DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 2)
                && rdoSysMuteF.Checked)
                btnApply.Enabled = true;
        }

        private void rdoSysMuteRF_CheckedChanged(object sender, EventArgs e)
        {
            if ((DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 3)
                && rdoSysMuteRF.Checked)
                btnApply.Enabled = true;
        }

        private void rdoSysMuteFR_CheckedChanged(object sender, EventArgs e)
        {
            if ((DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 4)
                && rdoSysMuteFR.Checked)
                btnApply.Enabled = true;
        }

        //触点调整数据处理
        private void rdoSetCmdR_CheckedChanged(object sender, EventArgs e)
        {
            // The command panel offers only codes 1 and 2, so stored codes 3 or 4 always enable
            // Apply when either radio is picked.
            if ((DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 1)
                && rdoSetCmdR.Checked)
                btnApply.Enabled = true;
        }

        private void rdoSetCmdF_CheckedChanged(object sender, EventArgs e)
        {
            if ((DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 2)
                && rdoSetCmdF.Checked)
                btnApply.Enabled = true;
        }

        //场景发生变化时改变灯的状态
        private void rdoDisSceneLH_CheckedChanged(object sender, EventArgs e)
        {
            // OutLevel 0 is the low-to-high choice and 1 the high-to-low choice. Every display
            // panel in this file compares against this shared OutLevel field.
            if ((DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 0) && rdoDisSceneLH.Checked)
                btnApply.Enabled = true;
        }

        private void rdoDisSceneHL_CheckedChanged(object sender, EventArgs e)
        {
            if ((DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 1) && rdoDisSceneHL.Checked)
                btnApply.Enabled = true;
        }

        private void cmbDisScene_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Combo index 0 stands for scene 1, so the stored scene is compared with index plus
            // one; index 2 matches Scene 3.
            if ((DevManager.GpiOparamList[ActiveGpiOnum].GScene.Scene != cmbDisScene.SelectedIndex + 1))
                btnApply.Enabled = true;
        }

        //增益值发生变化时改变灯的亮灭状态
        private void rdoDisLevelLH_CheckedChanged(object sender, EventArgs e)
        {
            if ((DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 0) && rdoDisLevelLH.Checked)
                btnApply.Enabled = true;
        }

        private void rdoDisLevelHL_CheckedChanged(object sender, EventArgs e)
        {
            if ((DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 1) && rdoDisLevelHL.Checked)
                btnApply.Enabled = true;
        }

        private void cmbDisLevelChn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The channel index is compared directly, as for the other channel combos.
            if ((DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Channel != cmbDisLevelChn.SelectedIndex))
                btnApply.Enabled = true;
        }
        //静音改变时灯的亮灭状态
        private void rdoDisMuteLH_CheckedChanged(object sender, EventArgs e)
        {
            if ((DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 0) && rdoDisMuteLH.Checked)
                btnApply.Enabled = true;
        }

        private void rdoDisMuteHL_CheckedChanged(object sender, EventArgs e)
        {
            if ((DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 1) && rdoDisMuteHL.Checked)
                btnApply.Enabled = true;
        }

        private void cmbDisMuteChn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Channel != cmbDisMuteChn.SelectedIndex))
                btnApply.Enabled = true;
        }

        private void rdoDisSysMuteLH_CheckedChanged(object sender, EventArgs e)
        {
            if ((DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 0) && rdoDisSysMuteLH.Checked)
                btnApply.Enabled = true;
        }

        private void rdoDisSysMuteHL_CheckedChanged(object sender, EventArgs e)
        {
            if ((DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 1) && rdoDisSysMuteHL.Checked)
                btnApply.Enabled = true;
        }

        private void rdoDisFailLH_CheckedChanged(object sender, EventArgs e)
        {
            if ((DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 0) && rdoDisFailLH.Checked)
                btnApply.Enabled = true;
        }

        private void rdoDisFailHL_CheckedChanged(object sender, EventArgs e)
        {
            if ((DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 1) && rdoDisFailHL.Checked)
                btnApply.Enabled = true;
        }


        /// <summary>
        /// 应用按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnApply_Click(object sender, EventArgs e)
        {
            ChangeReource();
            // Type 6 is the simple-command type whose text ChangedGpioRunPara puts in txtSetCmd.
            // Its text must pass IsHex before UItoStruct runs; otherwise only the message box is
            // shown.
            if(ActiveGpioType == 6)
            {
                if(IsHex(txtSetCmd.Text)) UItoStruct();
                else MessageBoxEx2.Show(g_rs_man.GetString("GPIO_MessageBox_CmdError",g_cul));
            }
            else
            {
                 UItoStruct();
            }
            // GetGpioInfo runs on both branches, so the device parameters are requested again even
            // when the command was refused. Apply is then disabled until another handler sees a
            // difference.
            DevManager.GetGpioInfo();
            btnApply.Enabled = false;
        }

        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Save repeats Apply's validation, with its own failure message.
            ChangeReource();
            if (ActiveGpioType == 6)
            {
                if (IsHex(txtSetCmd.Text)) UItoStruct();
                else MessageBoxEx2.Show(g_rs_man.GetString("GPIO_MessageBox_CmdSaveFail", g_cul));
            }
            else
            {
                UItoStruct();
            }
            DevManager.GetGpioInfo();
            // Close runs FormClosing, which releases the device event, before the form is disposed.
            Close();
            Dispose();
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which unsubscribes the device event, and then FormClosed,
            // which disposes the form.
            Close();
        }
        //关闭界面时释放模块参数
        private void GPIOForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposing here means a closed instance cannot be shown again; a new form is needed.
            Dispose();
        }
        //关闭界面时注销事件
        private void GpioForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unsubscribing stops GetGpioed from calling InitGpioStateUpdate on a form that is
            // closing, whichever way the form is closed.
            DevManager.GetGpioed -= InitGpioStateUpdate;   //GPI输入通道事件
        }
        #region//GPIO触点设置单个端口被用户选定改变选定端口参数
        public void GpioChnSelect_Click(object sender, EventArgs e)
        {
            // A port button's number is read from its name starting at the eighth character; a
            // name ending "3" after a seven-character prefix selects port 3. Convert.ToInt16
            // throws FormatException if that part is not numeric. An int sender outside 0 to 7, or
            // any other sender type, returns without changing the port.
            if (sender is Button)
                ActiveGpiOnum = Convert.ToInt16(((Button)sender).Name.Substring(7));
            else if ((sender is int) && (int)sender >= 0 && (int)sender <= 7)
            {
                ActiveGpiOnum = (int)sender;
            }//以编号形式被调用
            else
                return;

            // GpioDirect 0 means input and any other value output. Onoff false overrides it with
            // the disable radio.
            uint gIoType = DevManager.GpiOparamList[ActiveGpiOnum].GpioDirect;
            //改变对应端口的参数
            //1.改变输入输出方向
            if (DevManager.GpiOparamList[ActiveGpiOnum].Onoff)
                //GPIO口使用
                if (gIoType == 0)
                    rdoGpioIn.Checked = true;
                else
                    rdoGpioOut.Checked = true;
            else
                rdoGpioDisable.Checked = true;//GPIO口禁用
            // 2.改变端口输入输出信息,同时使用端口为输出时，用户无法选择GPIO设置部分，进而无法改变场景，GPI的输出控制部分，故该部分只需在输出时赋值，在输入时采用默认值
            ChangedGpioPara(rdoGpioOut.Checked, false);
        }

        //改变GIO参数：输入或输出
        private void ChangedGpioPara(bool activeCtlDirect, bool defautData) //true:输出  false:输入
        {
            // Items.Clear also clears the current selection, so the combo holds no choice until
            // ChangedGpioRunPara or the default path selects one.
            if (!activeCtlDirect)
            {
                //GPIO方向为：输入
                lblGpioCtrlType.Text = _szlblGpioType;
                cmbEventType.Items.Clear();
                cmbEventType.Items.Add(_szcmbScene); //场景切换
                cmbEventType.Items.Add(_szcmbMix); //MIX控制
                cmbEventType.Items.Add(_szcmbVolume); //增益调整
                cmbEventType.Items.Add(_szcmbMute); //静音切换
                cmbEventType.Items.Add(_szcmbSysMute); //系统静音
                cmbEventType.Items.Add(_szcmbCmd); //简单命令触发
                // Tab indexes 0 to 5 go with the six input entries. A selected tab above 5 belongs
                // to the output list, so the tab control is hidden rather than showing a
                // mismatched page.
                if (myTabSet.SelectedIndex > 5) myTabSet.Visible = false;
            }
            else
            {
                //GPIO方向为：输出
                lblGpioCtrlType.Text = _szlblGpioDisType;
                cmbEventType.Items.Clear();
                cmbEventType.Items.Add(_szcmbSceneDis);
                cmbEventType.Items.Add(_szcmbLimitDis);
                cmbEventType.Items.Add(_szcmbMuteDis);
                cmbEventType.Items.Add(_szcmbSysMuteDis);
                // Output mode hides the tab control when the selected page is one of the first
                // six, the input pages.
                if (myTabSet.SelectedIndex < 6) myTabSet.Visible = false;
            }

            // defautData true selects the first entry instead of the stored parameters, starting a
            // port from defaults; false loads what GpiOparamList holds.
            if (defautData)
                cmbEventType.SelectedIndex = 0;
            else
                ChangedGpioRunPara();
        }

        //显示GPIO模块参数至用户界面
        private void ChangedGpioRunPara()
        {
            // ControlType is unsigned, so a stored 0 makes tmControlType - 1 wrap to
            // uint.MaxValue, which the int cast turns into -1 in the default unchecked context,
            // clearing the combo selection.
            uint tmControlType = DevManager.GpiOparamList[ActiveGpiOnum].ControlType;

            // Stored ControlType values map onto combo indexes. Input types 1 to 6 become indexes
            // 0 to 5, and output types from 0x81 (21 + 108 = 129) on become index value minus 129,
            // so 0x83 (131) selects index 2. Values 0 and 7 to 128, and output values past the
            // listed entries (0x85, the fail output), leave the current selection unchanged.
            if (tmControlType < 7)
                cmbEventType.SelectedIndex = (int)(tmControlType - 1);
            else if (tmControlType >= (21 + 108) && tmControlType - (21 + 108) < cmbEventType.Items.Count)
                cmbEventType.SelectedIndex = (int)(tmControlType - (21 + 108));

            // The disable radio follows Onoff again here, since this method also runs without
            // GpioChnSelect_Click.
            rdoGpioDisable.Checked = !DevManager.GpiOparamList[ActiveGpiOnum].Onoff;
            switch (tmControlType)
            {
                case 0x01:  //输入类型-----指定场景切换
                    // Only Trigger 1 or 2 checks a radio; any other value leaves the previous
                    // choice, which a later Apply may write back.
                    if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger == 1) rbSetSceneR.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger == 2) rbSetSceneF.Checked = true;
                    // 因为模块中:GPIO(1-7)对应场景为1-7，而枚举型是从 0 开始的索引，所以 场景切换使能分量 = GScene - 1
                    if (DevManager.GpiOparamList[ActiveGpiOnum].GScene.Scene > 0) cmbSetScene.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].GScene.Scene - 1;
                    break;
                case 0x02:
                    switch (DevManager.GpiOparamList[ActiveGpiOnum].Trigger)
                    {
                        case 1:
                            rdoSetMixR.Checked = true;
                            break;
                        case 2:
                            rdoSetMixF.Checked = true;
                            break;
                        case 3:
                            rdoSetMixRF.Checked = true;
                            break;
                        case 4:
                            rdoSetMixFR.Checked = true;
                            break;
                    }
                    // Input and output channels set the combo indexes directly. A value outside
                    // the combo's item range makes WinForms throw ArgumentOutOfRangeException, so
                    // stored channels must stay within the listed entries.
                    cmbSetMixIn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].SetMix.InputChannel;
                    cmbSetMixOut.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].SetMix.OutputChannel;
                    break;
                case 0x03:  //增益调整
                    if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger == 1) rdoSetLevelR.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger == 2) rdoSetLevelF.Checked = true;
                    // Direct 0 selects input and 1 output; any other value leaves both radios as
                    // they were.
                    if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Direct == 0) rdoSetLevelIn.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Direct == 1) rdoSetLevelOut.Checked = true;
                    if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.CtrlType == 0) rdoSetLevelDown.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.CtrlType == 1) rdoSetLevelUp.Checked = true;
                    // TrackBar throws ArgumentOutOfRangeException for a step outside its Minimum
                    // to Maximum range, so the stored Step must fall inside it.
                    trackLevelStep.Value = DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Step;
                    cmbSetLevelChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Channel;
                    break;
                case 0x04:   //静音切换
                    switch (DevManager.GpiOparamList[ActiveGpiOnum].Trigger)
                    {
                        case 1:
                            rdoSetMuteR.Checked = true;
                            break;
                        case 2:
                            rdoSetMuteF.Checked = true;
                            break;
                        case 3:
                            rdoSetMuteRF.Checked = true;
                            break;
                        case 4:
                            rdoSetMuteFR.Checked = true;
                            break;
                    }
                    // Mute direction uses the same 0 input, 1 output coding as the level panel.
                    if (DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Direct == 0) rdoSetMuteIn.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Direct == 1) rdoSetMuteOut.Checked = true;

                    cmbSetMuteChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Channel;
                    break;
                // System mute stores only a trigger, so no channel or direction control is set.
                case 0x05:   //系统静音
                    switch (DevManager.GpiOparamList[ActiveGpiOnum].Trigger)
                    {
                        case 1:
                            rdoSysMuteR.Checked = true;
                            break;
                        case 2:
                            rdoSysMuteF.Checked = true;
                            break;
                        case 3:
                            rdoSysMuteRF.Checked = true;
                            break;
                        case 4:
                            rdoSysMuteFR.Checked = true;
                            break;
                    }
                    break;
                case 0x06:  //简易命令
                    if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger == 0x01) rdoSetCmdR.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger == 0x02) rdoSetCmdF.Checked = true;

                    // The command bytes are converted using the stored Length, and the text is
                    // kept in _szCmdTemp as well as shown. IsHex later checks that text before
                    // Apply or Save write it back.
                    _szCmdTemp = ByteToStr(
                        DevManager.GpiOparamList[ActiveGpiOnum].SetCmd.Cmd, 
                        DevManager.GpiOparamList[ActiveGpiOnum].SetCmd.Length);
                    txtSetCmd.Text = _szCmdTemp;
                    break;
                case 0x81:  //输出电平控制----对应场景切换输出
                    if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 0x00) rdoDisSceneLH.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 0x01) rdoDisSceneHL.Checked = true;

                    // Scene 0 leaves cmbDisScene unchanged, because index 0 already means scene 1.
                    if (DevManager.GpiOparamList[ActiveGpiOnum].GScene.Scene > 0)
                        cmbDisScene.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].GScene.Scene - 1;

                    break;
                case 0x82:
                    if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 0x00) rdoDisLevelLH.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 0x01) rdoDisLevelHL.Checked = true;

                    if (DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Direct == 0) rdoDisLevelIn.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Direct == 1) rdoDisLevelOut.Checked = true;

                    cmbDisLevelChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Channel;
                    // Limit is scaled down by 100 with integer division, which truncates toward
                    // zero, and offset by 24. Limit -1250 gives -12, so DisLevel becomes 12.
                    int tmpDis = DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Limit;
                    int tmpDis2 = tmpDis / 100;
                    DisLevel = tmpDis2 + 24;
                    break;
                case 0x83:
                    if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 0x00) rdoDisMuteLH.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 0x01) rdoDisMuteHL.Checked = true;

                    if (DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Direct == 0) rdoDisMuteIn.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Direct == 1) rdoDisMuteOut.Checked = true;

                    // The mute display channel sets its combo index directly and must be within
                    // the item range, as with the other channels.
                    cmbDisMuteChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Channel;
                    break;
                // System-mute and fail display types carry only an output level, so just the LH or
                // HL radio is set.
                case 0x84:
                    if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 0x00) rdoDisSysMuteLH.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 0x01) rdoDisSysMuteHL.Checked = true;
                    break;
                // The fail type 0x85 has no entry in the four-item output combo, so the event-type
                // selection from earlier stays as it was.
                case 0x85:
                    if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 0x00) rdoDisFailLH.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 0x01) rdoDisFailHL.Checked = true;
                    break;
            }
        }

        //切换场景恢复默认，使用默认参数值
        private void ChangedGpioDefaultPara(uint activeCtlDirect)
        {
            // Defaults are rising trigger and first scene for the input scene panel, and
            // low-to-high with first scene for the output scene panel. Both combos need at least
            // one item, or setting index 0 throws.
            rbSetSceneR.Checked = true;
            cmbSetScene.SelectedIndex = 0;

            rdoDisSceneLH.Checked = true;
            cmbDisScene.SelectedIndex = 0;
        }
        #endregion
    }
}
