/*
 * Loads the stored settings of one GPIO channel from DevManager.GpiOparamList into the form's
 * controls, enables the Apply button when a control no longer matches the stored value, and passes
 * the controls through UItoStruct on Apply or Save. A channel is picked with a button or an int
 * from 0 to 7, which sets ActiveGpiOnum and the direction radio buttons. ChangedGpioPara then
 * refills cmbEventType with the input or output list and either selects its first entry or calls
 * ChangedGpioRunPara to show the stored values. Every change handler reads the record at
 * ActiveGpiOnum, so that field must be set before any control is touched. Apply and Save both call
 * ChangeReource first and DevManager.GetGpioInfo afterwards, and closing the form detaches
 * InitGpioStateUpdate from DevManager.GetGpioed.
 */
using System;
using System.Data;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using Ixdenex.app.Forms;
using Ixdenex.bas.Manager;
using Ixdenex.gui.Controls.MyDropDownList;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.SettingForm
{
    public partial class GpioDForm : Form
    {
        #region 事件
        /// <summary>
        /// Accepts either a Button or a boxed int as sender, so code can select a channel by
        /// calling this handler directly with a channel number.
        /// </summary>
        public void GpioChnSelect_Click(object sender, EventArgs e)
        {
            if (sender is Button)
            {
                // The channel number is the part of the button name from index 7 on, so a name
                // whose characters from that position are "3" selects channel 3. Convert.ToInt16
                // throws if that part is not numeric, and Substring throws if the name is shorter
                // than seven characters.
                ActiveGpiOnum = (Convert.ToInt16(((Button)sender).Name.Substring(7)));
            }
            else if (sender is int && ((int)sender >= 0 && (int)sender <= 7))
            {
                // Ints outside 0 to 7, and any other kind of sender, return at the next line
                // before ActiveGpiOnum or any control changes.
                ActiveGpiOnum = (int)sender;
            }
            else return;
            // A GpioDirect of 0 selects the input radio and any other value selects the output
            // radio, but only while the channel is switched on.
            UInt32 actCtlDir = DevManager.GpiOparamList[ActiveGpiOnum].GpioDirect;
            // When Onoff is false the direction is not shown at all and only the disable radio is
            // checked.
            if (DevManager.GpiOparamList[ActiveGpiOnum].Onoff)
            {
                if (actCtlDir == 0)
                    rdoGpioIn.Checked = true;
                else
                    rdoGpioOut.Checked = true;
            }
            else rdoGpioDisable.Checked = true;
            // A disabled channel has rdoGpioOut unchecked, so it gets the input list. Passing
            // false for defautData makes ChangedGpioPara load the stored values rather than reset
            // to the first entry.
            ChangedGpioPara(rdoGpioOut.Checked, false);
        }
        /// <summary>
        /// activeCtlDirect true builds the output indication list and false builds the input event
        /// list. defautData chooses between selecting the first list entry and loading the
        /// channel's stored values.
        /// </summary>
        private void ChangedGpioPara(bool activeCtlDirect, bool defautData)
        {
            if (!activeCtlDirect)
            {
                lblGpioCtrlType.Text = _szlblGpioType;
                // The six input entries are added in a fixed order, so index 0 to 5 matches
                // ControlType 1 to 6 minus one, which ChangedGpioRunPara relies on.
                cmbEventType.Items.Clear();
                cmbEventType.Items.Add(_szcmbScene);
                cmbEventType.Items.Add(_szcmbMix);
                cmbEventType.Items.Add(_szcmbVolume);
                cmbEventType.Items.Add(_szcmbMute);
                cmbEventType.Items.Add(_szcmbSysMute);
                cmbEventType.Items.Add(_szcmbCmd);
                // The input branch hides the tab set when its current page index is above 5, and
                // the output branch hides it when the index is below 6, so a page from the other
                // list is never left on view.
                if (myTabSet.SelectedIndex > 5)
                    myTabSet.Visible = false;
            }
            else
            {
                lblGpioCtrlType.Text = _szlblGpioDisType;
                // The four output entries map index 0 to 3 onto ControlType 129 to 132, in the
                // order ChangedGpioRunPara expects.
                cmbEventType.Items.Clear();
                cmbEventType.Items.Add(_szcmbSceneDis);
                cmbEventType.Items.Add(_szcmbLimitDis);
                cmbEventType.Items.Add(_szcmbMuteDis);
                cmbEventType.Items.Add(_szcmbSysMuteDis);
                if (myTabSet.SelectedIndex < 6)
                    myTabSet.Visible = false;
            }
            // This runs after the list is rebuilt, because clearing Items leaves no selection to
            // keep.
            if (defautData)
                cmbEventType.SelectedIndex = 0;
            else
                ChangedGpioRunPara();
        }
        /// <summary>
        /// Shows the stored settings of the channel at ActiveGpiOnum. It must run after
        /// ChangedGpioPara has filled cmbEventType with the list for the matching direction, or the
        /// index mapping below points at the wrong entries.
        /// </summary>
        private void ChangedGpioRunPara()
        {
            UInt32 actContorlType = DevManager.GpiOparamList[ActiveGpiOnum].ControlType;
            // Input events use codes 1 to 6 and output indications codes from 129 up. A
            // ControlType of 0 would give index -1, which clears the selection. Codes 7 to 128,
            // and output codes past the listed entries (133, the fail indication), leave the
            // selection unchanged.
            if (actContorlType < 7)
                cmbEventType.SelectedIndex = (int)actContorlType - 1;
            else if (actContorlType >= 129 && actContorlType - 129 < cmbEventType.Items.Count)
                cmbEventType.SelectedIndex = (int)actContorlType - 129;

            // The disable radio follows Onoff again here, because this method can also be reached
            // after a default reset.
            rdoGpioDisable.Checked = !(DevManager.GpiOparamList[ActiveGpiOnum].Onoff);


            // Each case sets only the controls for its own event or indication type. Trigger and
            // OutLevel values that no branch lists leave the radio buttons as they were, and types
            // outside 1 to 6 and 129 to 133 change nothing.
            switch (actContorlType)
            {
                case 1:
                    // Scene events accept trigger 1 or 2 only, while the mix, mute and system mute
                    // cases further down also accept 3 and 4.
                    if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger == 1)
                        rbSetSceneR.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger == 2)
                        rbSetSceneF.Checked = true;
                    // Scenes are stored 1-based, so Scene 3 selects index 2. A Scene of 0 leaves
                    // the combo's current selection in place.
                    if (DevManager.GpiOparamList[ActiveGpiOnum].GScene.Scene > 0)
                        cmbSetScene.SelectedIndex = ((int)DevManager.GpiOparamList[ActiveGpiOnum].GScene.Scene - 1);
                    break;
                case 2:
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
                    // Channel numbers are used directly as combo indexes. A ComboBox throws
                    // ArgumentOutOfRangeException for an index at or past its item count, so
                    // stored channels must fit the lists.
                    cmbSetMixIn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].SetMix.InputChannel;
                    cmbSetMixOut.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].SetMix.OutputChannel;
                    break;
                case 3:
                    if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger == 1)
                        rdoSetLevelR.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger == 2)
                        rdoSetLevelF.Checked = true;
                    // Direct 0 maps to the In radio and 1 to the Out radio, the same pairing the
                    // mute and display cases use.
                    if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Direct == 0)
                        rdoSetLevelIn.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Direct == 1)
                        rdoSetLevelOut.Checked = true;
                    if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.CtrlType == 0)
                        rdoSetLevelDown.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.CtrlType == 1)
                        rdoSetLevelUp.Checked = true;
                    // A TrackBar throws if Value is outside its Minimum and Maximum, so the stored
                    // Step must lie within the range set on trackLevelStep.
                    trackLevelStep.Value = DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Step;
                    cmbSetLevelChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Channel;

                    break;
                case 4:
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
                    if (DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Direct == 0)
                        rdoSetMuteIn.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Direct == 1)
                        rdoSetMuteOut.Checked = true;
                    cmbSetMuteChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Channel;
                    break;
                case 5:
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
                case 6:
                    if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger == 1)
                        rdoSetCmdR.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger == 2)
                        rdoSetCmdF.Checked = true;
                    // _szCmdTemp keeps the text built from Cmd and Length, and txtSetCmd then
                    // shows that same text.
                    _szCmdTemp = ByteToStr(DevManager.GpiOparamList[ActiveGpiOnum].SetCmd.Cmd, DevManager.GpiOparamList[ActiveGpiOnum].SetCmd.Length);
                    txtSetCmd.Text = _szCmdTemp;
                    break;
                case 129:
                    if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 0)
                        rdoDisSceneLH.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 1)
                        rdoDisSceneHL.Checked = true;
                    // Same 1-based scene mapping as case 1, here applied to the output scene
                    // combo.
                    if (DevManager.GpiOparamList[ActiveGpiOnum].GScene.Scene > 0)
                        cmbDisScene.SelectedIndex = ((int)DevManager.GpiOparamList[ActiveGpiOnum].GScene.Scene - 1);
                    break;
                case 130:
                    if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 0)
                        rdoDisLevelLH.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 1)
                        rdoDisLevelHL.Checked = true;
                    if (DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Direct == 0)
                        rdoDisLevelIn.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Direct == 1)
                        rdoDisLevelOut.Checked = true;
                    cmbDisLevelChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Channel;
                    // Integer division drops the remainder before the offset is added. A Limit of
                    // 1250 gives 12 and DisLevel 36. A Limit of -1299 truncates toward zero to
                    // -12, giving 12.
                    int level = DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Limit;
                    int cc = level / 100;
                    DisLevel = cc + 24;
                    break;
                case 131:
                    if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 0)
                        rdoDisMuteLH.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 1)
                        rdoDisMuteHL.Checked = true;
                    if (DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Direct == 0)
                        rdoDisMuteIn.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Direct == 1)
                        rdoDisMuteOut.Checked = true;
                    cmbDisMuteChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Channel;
                    break;
                case 132:
                    if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 0)
                        rdoDisSysMuteLH.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 1)
                        rdoDisSysMuteHL.Checked = true;
                    break;
                // Type 133 has no entry in cmbEventType, so only its level radios are set and the
                // combo selection stays unchanged.
                case 133:
                    if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 0)
                        rdoDisFailLH.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 1)
                        rdoDisFailHL.Checked = true;
                    break;
            }

        }
        #region
        /// <summary>
        /// Each handler in this group compares one control with the stored value of the active
        /// channel and can only enable btnApply, never disable it. Changing a control back to its
        /// stored value leaves Apply enabled until it is clicked.
        /// </summary>
        private void cmbSetMixOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].SetMix.OutputChannel != cmbSetMixOut.SelectedIndex)
                btnApply.Enabled = true;
        }
        /// <summary>
        /// CheckedChanged fires on both the radio that turns on and the one that turns off, so the
        /// inner Checked test counts only the newly checked radio. The stored Trigger must also
        /// differ from this radio's code, here 1.
        /// </summary>
        private void rdoSetLevelR_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 1)
                if (rdoSetLevelR.Checked)
                    btnApply.Enabled = true;
        }
        private void rdoSetLevelF_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 2)
                if (rdoSetLevelF.Checked)
                    btnApply.Enabled = true;
        }
        private void rdoSetLevelUp_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.CtrlType != 1)
                if (rdoSetLevelUp.Checked)
                    btnApply.Enabled = true;
        }
        private void rdoSetLevelDown_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.CtrlType != 0)
                if (rdoSetLevelDown.Checked)
                    btnApply.Enabled = true;
        }
        private void cmbSetLevelChn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Channel != cmbSetLevelChn.SelectedIndex)
                btnApply.Enabled = true;
        }
        /// <summary>
        /// Mute trigger codes run 1 to 4, matching the four rdoSetMute radios that
        /// ChangedGpioRunPara sets for type 4.
        /// </summary>
        private void rdoSetMuteR_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 1)
                if (rdoSetMuteR.Checked)
                    btnApply.Enabled = true;
        }
        private void rdoSetMuteF_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 2)
                if (rdoSetMuteF.Checked)
                    btnApply.Enabled = true;
        }
        private void rdoSetMuteRF_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 3)
                if (rdoSetMuteRF.Checked)
                    btnApply.Enabled = true;
        }
        private void rdoSetMuteFR_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 4)
                if (rdoSetMuteFR.Checked)
                    btnApply.Enabled = true;
        }
        private void cmbSetMuteChn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Channel != cmbSetMuteChn.SelectedIndex)
                btnApply.Enabled = true;
        }
        /// <summary>
        /// System mute uses the same trigger codes 1 to 4 as the mute handlers, checked against the
        /// same Trigger field.
        /// </summary>
        private void rdoSysMuteR_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 1)
                if (rdoSysMuteR.Checked)
                    btnApply.Enabled = true;
        }
        private void rdoSysMuteF_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 2)
                if (rdoSysMuteF.Checked)
                    btnApply.Enabled = true;
        }
        private void rdoSysMuteRF_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 3)
                if (rdoSysMuteRF.Checked)
                    btnApply.Enabled = true;
        }
        private void rdoSysMuteFR_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 4)
                if (rdoSysMuteFR.Checked)
                    btnApply.Enabled = true;
        }
        /// <summary>
        /// Only trigger codes 1 and 2 are tracked for the command event, matching the two radios
        /// loaded in case 6.
        /// </summary>
        private void rdoSetCmdR_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 1)
                if (rdoSetCmdR.Checked)
                    btnApply.Enabled = true;
        }
        private void rdoSetCmdF_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 2)
                if (rdoSetCmdF.Checked)
                    btnApply.Enabled = true;
        }
        /// <summary>
        /// OutLevel 0 pairs with the LH radios and 1 with the HL radios for every output indication
        /// type.
        /// </summary>
        private void rdoDisSceneLH_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 0)
                if (rdoDisSceneLH.Checked)
                    btnApply.Enabled = true;
        }
        private void rdoDisSceneHL_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 1)
                if (rdoDisSceneHL.Checked)
                    btnApply.Enabled = true;
        }
        private void cmbDisScene_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index is 0-based and Scene is 1-based, hence the + 1. With no selection
            // the index is -1, which compares as 0, so a Scene of 0 never enables Apply here.
            if (DevManager.GpiOparamList[ActiveGpiOnum].GScene.Scene != (cmbDisScene.SelectedIndex + 1))
                btnApply.Enabled = true;
        }
        private void rdoDisLevelLH_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 0)
                if (rdoDisLevelLH.Checked)
                    btnApply.Enabled = true;
        }
        private void rdoDisLevelHL_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 1)
                if (rdoDisLevelHL.Checked)
                    btnApply.Enabled = true;
        }
        /// <summary>
        /// The channel index is compared directly with DisLevel.Channel, with no offset, unlike the
        /// scene comparison above.
        /// </summary>
        private void cmbDisLevelChn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Channel != cmbDisLevelChn.SelectedIndex)
                btnApply.Enabled = true;
        }
        private void rdoDisMuteLH_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 0)
                if (rdoDisMuteLH.Checked)
                    btnApply.Enabled = true;
        }
        private void rdoDisMuteHL_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 1)
                if (rdoDisMuteHL.Checked)
                    btnApply.Enabled = true;
        }
        private void cmbDisMuteChn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Channel != cmbDisMuteChn.SelectedIndex)
                btnApply.Enabled = true;
        }
        private void rdoDisSysMuteLH_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 0)
                if (rdoDisSysMuteLH.Checked)
                    btnApply.Enabled = true;
        }
        private void rdoDisSysMuteHL_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 1)
                if (rdoDisSysMuteHL.Checked)
                    btnApply.Enabled = true;
        }
        private void rdoDisFailLH_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 0)
                if (rdoDisFailLH.Checked)
                    btnApply.Enabled = true;
        }
        private void rdoDisFailHL_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 1)
                if (rdoDisFailHL.Checked)
                    btnApply.Enabled = true;
        }
        #endregion


        /// <summary>
        /// After a successful apply the form stays open and Apply is disabled again until a tracked
        /// control changes.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            ChangeReource();
            // Type 6 is the command event. Its text must pass IsHex before UItoStruct is called.
            // If the check fails, a message is shown and UItoStruct is skipped, but GetGpioInfo
            // still runs and Apply is still disabled.
            if (ActiveGpioType != 6)
            {
                UItoStruct();
            }
            else
            {
                if (IsHex(txtSetCmd.Text))
                    UItoStruct();
                else
                    MessageBoxEx2.Show(g_rs_man.GetString("GPIO_MessageBox_CmdError", g_cul));
            }
            // GetGpioInfo is called whether or not UItoStruct ran, so it follows both branches
            // above.
            DevManager.GetGpioInfo();
            btnApply.Enabled = false;
        }

        /// <summary>
        /// Runs the same steps as Apply but closes and disposes the form afterwards. A command that
        /// fails the hex check is reported with a different message and is not applied before the
        /// form closes.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            ChangeReource();
            if (ActiveGpioType != 6)
            {
                UItoStruct();
            }
            else
            {
                if (IsHex(txtSetCmd.Text))
                    UItoStruct();
                else
                    MessageBoxEx2.Show(g_rs_man.GetString("GPIO_MessageBox_CmdSaveFail", g_cul));
            }
            DevManager.GetGpioInfo();
            Close();
            Dispose();
        }

        /// <summary>
        /// Closes without calling UItoStruct, so changes not yet applied are dropped. Closing
        /// raises FormClosing and FormClosed, whose handlers below detach the GetGpioed handler and
        /// dispose the form.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void GPIOForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }
        private void GpioForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Detaching here stops DevManager from calling InitGpioStateUpdate on this form after
            // it has closed and been disposed.
            DevManager.GetGpioed -= InitGpioStateUpdate;
        }

        #region 事件响应
        //事件触发类型
        private void ChangedGpioDefaultPara(UInt32 activeCtlDirect)
        {
            // Only the scene controls are reset: the input scene gets the rising trigger and its
            // first scene, and the output scene gets the LH level and its first scene. The other
            // event pages keep their current values.
            rbSetSceneR.Checked = true;
            cmbSetScene.SelectedIndex = 0;
            rdoDisSceneLH.Checked = true;
            cmbDisScene.SelectedIndex = 0;
        }
        #endregion
    }

    #endregion

}
