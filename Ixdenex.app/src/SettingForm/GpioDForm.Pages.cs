/*
 * Localizes the GPIO settings dialog and keeps its editors in step with the stored parameters of
 * the GPIO chosen by ActiveGpiOnum in DevManager.GpiOparamList. InitUiString loads every caption
 * from g_rs_man. It also caches shared strings in _sz fields, which the later handlers reuse as
 * channel-name prefixes. Change handlers on radio buttons, combo boxes, trackbars and text boxes
 * compare an edited value with the stored one, or simply react to a user edit, and then enable
 * btnApply; InitGpioState disables it again. The UART command box reformats typed hex into spaced
 * pairs, using caret and flag fields that its key handlers set before TextChanged runs.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Manager;
using Ixdenex.bas;

namespace Ixdenex.app.SettingForm
{
    public partial class GpioDForm : Form
    {
        /// <summary>
        /// Fills captions for every page of the dialog and rebuilds the scene and mix channel
        /// lists, so it must run before those lists are read.
        /// </summary>
        private void InitUiString()
        {
            this.ChangeReource();
            this.Text = g_rs_man.GetString("GPIOForm_Title", g_cul);

            btnApply.Text = g_rs_man.GetString("GPIOForm_btnApply", g_cul);
            gbGpioInOutSet.Text = g_rs_man.GetString("GPIO_Form_gbGpioInOutSet", g_cul);
            rdoGpioIn.Text = g_rs_man.GetString("GPIO_Form_rdoGpioIn", g_cul);
            rdoGpioOut.Text = g_rs_man.GetString("GPIO_Form_rdoGpioOut", g_cul);
            // These cached strings are reused below for groups that share a caption, and
            // _szInputChn/_szOutputChn are reused later by every channel-list handler.
            _szlblGpioType = g_rs_man.GetString("GPIO_Form_lblGpioType", g_cul);
            _szlblGpioDisType = g_rs_man.GetString("GPIO_Form_lblGpioDisType", g_cul);
            _szcmbScene = g_rs_man.GetString("GPIO_Form_cmbScene", g_cul);
            _szcmbMix = g_rs_man.GetString("GPIO_Form_cmbMix", g_cul);
            _szcmbVolume = g_rs_man.GetString("GPIO_Form_cmbVolume", g_cul);
            _szcmbMute = g_rs_man.GetString("GPIO_Form_cmbMute", g_cul);
            _szcmbSysMute = g_rs_man.GetString("GPIO_Form_cmbSysMute", g_cul);
            _szcmbCmd = g_rs_man.GetString("GPIO_Form_cmbCmd", g_cul);
            _szcmbSceneDis = g_rs_man.GetString("GPIO_Form_cmbSceneDis", g_cul);
            _szcmbLimitDis = g_rs_man.GetString("GPIO_Form_cmbLimitDis", g_cul);
            _szcmbMuteDis = g_rs_man.GetString("GPIO_Form_cmbMuteDis", g_cul);
            _szcmbSysMuteDis = g_rs_man.GetString("GPIO_Form_cmbSysMuteDis", g_cul);
            _szInputChn = g_rs_man.GetString("GPIO_Form_szInputChn", g_cul);
            _szOutputChn = g_rs_man.GetString("GPIO_Form_szOutputChn", g_cul);
            _szDefaultSceneName = g_rs_man.GetString("GPIO_Scene_szDefaultSceneName", g_cul);
            _szSceneName = g_rs_man.GetString("GPIO_Scene_szSceneName", g_cul);
            _szgbTriggerType = g_rs_man.GetString("GPIO_Trigger_gbTriggerType", g_cul);
            _szgbOutputLevelType = g_rs_man.GetString("GPIO_Outlevel_gbOutputLevelType", g_cul);
            _szgbParameter = g_rs_man.GetString("GPIO_Parame_gbParameter", g_cul);
            _szrdoTriggerR = g_rs_man.GetString("GPIO_Trigger_rdoR", g_cul);
            _szrdoTriggerF = g_rs_man.GetString("GPIO_Trigger_rdoF", g_cul);
            _szlblIn = g_rs_man.GetString("GPIO_Parame_lblIn", g_cul);
            _szlblOut = g_rs_man.GetString("GPIO_Parame_lblOut", g_cul);
            _szlblInOrOut = g_rs_man.GetString("GPIO_Parame_cmblblInOrOut", g_cul);
            _szlblChnSelect = g_rs_man.GetString("GPIO_Parame_lblChnSelect", g_cul);
            _szrdoLevelLow = g_rs_man.GetString("GPIO_OutlevelType_rdoLevelLow", g_cul);
            _szrdoLevelHigh = g_rs_man.GetString("GPIO_OutlevelType_rdoLevelHigh", g_cul);

            gbPresetTrigger.Text = _szgbTriggerType;
            gbPresetParam.Text = _szgbParameter;
            rbSetSceneR.Text = _szrdoTriggerR;
            rbSetSceneF.Text = _szrdoTriggerF;
            lblSetScene.Text = g_rs_man.GetString("GPIO_Scene_lblSceneSet", g_cul);
            cmbSetScene.Items.Clear();
            // Eight scenes are listed as "name 1" to "name 8", while SelectedIndex runs 0 to 7;
            // cmbSetScene_SelectedIndexChanged relies on this by comparing GScene.Scene with
            // SelectedIndex + 1.
            for (int i = 0; i < 8; ++i)
                cmbSetScene.Items.Add(_szSceneName + (i + 1));
            cmbSetScene.SelectedIndex = 0;

            gbMixT.Text = _szgbTriggerType;
            gbMixP.Text = _szgbParameter;
            rdoSetMixR.Text = g_rs_man.GetString("GPIO_Mix_Trigger_MixrdoR", g_cul);
            rdoSetMixF.Text = g_rs_man.GetString("GPIO_Mix_Trigger_MixrdoF", g_cul);
            rdoSetMixRF.Text = g_rs_man.GetString("GPIO_Mix_Trigger_MixrdoRF", g_cul);
            rdoSetMixFR.Text = g_rs_man.GetString("GPIO_Mix_Trigger_MixrdoFR", g_cul);
            lblSetMixIn.Text = _szlblIn;
            lblSetMixOut.Text = _szlblOut;
            cmbSetMixIn.Items.Clear();
            // Channel totals add analog and digital counts, e.g. 4 analog and 2 digital inputs
            // give items "In 1" to "In 6" at indexes 0 to 5.
            uint inchn=(uint)(BasicConfig.ModuleInfo.InChnnNum + BasicConfig.ModuleInfo.InDigitChnNum);
            uint outchn = (uint)(BasicConfig.ModuleInfo.OutChnnNum + BasicConfig.ModuleInfo.OutDigitChnNum);
            for (int i=0;i<inchn;++i)
                cmbSetMixIn.Items.Add(_szInputChn + (i + 1));

            cmbSetMixOut.Items.Clear();
            for (int i = 0; i < outchn; ++i)
                cmbSetMixOut.Items.Add(_szOutputChn + (i + 1));

            gbMuteT.Text = _szgbTriggerType;
            gbMuteP.Text = _szgbParameter;
            rdoSetMuteR.Text = g_rs_man.GetString("GPIO_Mute_Trigger_MuterdoR", g_cul);
            rdoSetMuteF.Text = g_rs_man.GetString("GPIO_Mute_Trigger_MuterdoF", g_cul);
            rdoSetMuteRF.Text = g_rs_man.GetString("GPIO_Mute_Trigger_MuterdoRF", g_cul);
            rdoSetMuteFR.Text = g_rs_man.GetString("GPIO_Mute_Trigger_MuterdoFR", g_cul);
            lblSetMuteDir.Text = _szlblInOrOut;
            lblSetMuteChn.Text = _szlblChnSelect;
            rdoSetMuteIn.Text = _szInputChn;
            rdoSetMuteOut.Text = _szOutputChn;

            gbVolumeT.Text = _szgbTriggerType;
            gbVolumeP.Text = _szgbParameter;
            rdoSetLevelR.Text = _szrdoTriggerR;
            rdoSetLevelF.Text = _szrdoTriggerF;
            lblSetLevelDir.Text = _szlblInOrOut;
            lblSetLevelChn.Text = _szlblChnSelect;
            lblSetLevelStep.Text = g_rs_man.GetString("GPIO_Volume_VolumerdoStep", g_cul);
            lblSetLevelType.Text = g_rs_man.GetString("GPIO_Volume_VoluemChange", g_cul);
            rdoSetLevelIn.Text = _szInputChn;
            rdoSetLevelOut.Text = _szOutputChn;
            rdoSetLevelUp.Text = g_rs_man.GetString("GPIO_Volume_rdoSetLevelUp", g_cul);
            rdoSetLevelDown.Text = g_rs_man.GetString("GPIO_Volume_rdoSetLevelDown", g_cul);

            gbSysMuteT.Text = _szgbTriggerType;
            // System mute reuses the mute page's trigger captions, so both pages show identical
            // trigger texts.
            rdoSysMuteR.Text = g_rs_man.GetString("GPIO_Mute_Trigger_MuterdoR", g_cul);
            rdoSysMuteF.Text = g_rs_man.GetString("GPIO_Mute_Trigger_MuterdoF", g_cul);
            rdoSysMuteRF.Text = g_rs_man.GetString("GPIO_Mute_Trigger_MuterdoRF", g_cul);
            rdoSysMuteFR.Text = g_rs_man.GetString("GPIO_Mute_Trigger_MuterdoFR", g_cul);

            gbCmdT.Text = _szgbTriggerType;
            gbCmdP.Text = g_rs_man.GetString("GPIO_Cmd_cmbgbUARTCmd", g_cul);
            rdoSetCmdR.Text = _szrdoTriggerR;
            rdoSetCmdF.Text = _szrdoTriggerF;

            gbDisPresetO.Text = _szgbOutputLevelType;
            gbDisPresetP.Text = _szgbParameter;
            rdoDisSceneHL.Text = _szrdoLevelHigh;
            rdoDisSceneLH.Text = _szrdoLevelLow;
            lblDisScene.Text = g_rs_man.GetString("GPIO_SceneDis_lblSceneDis", g_cul);
            // Unlike cmbSetScene, this list gets no SelectedIndex here.
            cmbDisScene.Items.Clear();
            for (int i = 0; i < 8; ++i)
                cmbDisScene.Items.Add(_szSceneName + (i + 1));

            gbLimitO.Text = _szgbOutputLevelType;
            gbLimitP.Text = _szgbParameter;
            rdoDisLevelLH.Text = _szrdoLevelLow;
            rdoDisLevelHL.Text = _szrdoLevelHigh;
            lblDisLevelDir.Text = _szlblInOrOut;
            lblDisLevelChn.Text = _szlblChnSelect;
            lblDisLevel.Text = g_rs_man.GetString("GPIO_LevelDis_lblLimitLevel", g_cul);
            rdoDisLevelIn.Text = _szInputChn;
            rdoDisLevelOut.Text = _szOutputChn;

            gbDisMuteO.Text = _szgbOutputLevelType;
            gbDisMuteP.Text = _szgbParameter;
            rdoDisMuteHL.Text = _szrdoLevelHigh;
            rdoDisMuteLH.Text = _szrdoLevelLow;
            lblDisMuteDir.Text = _szlblInOrOut;
            lblDisMuteSel.Text = _szlblChnSelect;
            rdoDisMuteIn.Text = _szInputChn;
            rdoDisMuteOut.Text = _szOutputChn;

            gbDisSysMuteO.Text = _szgbOutputLevelType;
            gbDisSysMuteP.Text = _szgbParameter;
            rdoDisSysMuteHL.Text = _szrdoLevelHigh;
            rdoDisSysMuteLH.Text = _szrdoLevelLow;
            lblDisSysMuteInfo.Text = g_rs_man.GetString("GPIO_SysMute_lblSysMute", g_cul);
            groupBox_Note.Text = g_rs_man.GetString("GPIO_Form_Note", g_cul);
            label_Close.Text = g_rs_man.GetString("GPIO_Note_Close", g_cul);
            label_OutHigh.Text = g_rs_man.GetString("GPIO_Note_OutHigh", g_cul);
            label_InHigh.Text = g_rs_man.GetString("GPIO_Note_InHigh", g_cul);
            label_OutLow.Text = g_rs_man.GetString("GPIO_Note_OutLow", g_cul);
            label_InLow.Text = g_rs_man.GetString("GPIO_Note_InLow", g_cul);
        }
#region -Gpio IO状态更新-

        /// <summary>
        /// Replays the selection of the active GPIO by calling GpioChnSelect_Click with
        /// ActiveGpiOnum as sender, and only then disables Apply. Handlers fired while the page
        /// reloads can set btnApply.Enabled, so disabling it afterwards leaves Apply enabled only
        /// by edits made after the refresh.
        /// </summary>
        public void InitGpioStateUpdate(object obj, NetEventArgs e)
        {
            GpioChnSelect_Click(ActiveGpiOnum, null);
            InitGpioState();
        }
        public void InitGpioState()
        {
            btnApply.Enabled = false;
        }
        #endregion     

#region -Gpio设置-

#region ----gpio 音量设置----
        /// <summary>
        /// The stored SetLevel.Direct value 0 is treated as input here and 1 as output in the
        /// paired handler. If the stored direction already matches, the stored Channel is shown as
        /// a 0-based index; otherwise channel 1 is picked and Apply is enabled, because the
        /// direction itself is a change.
        /// </summary>
        private void rbSetLevelIn_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetLevelIn.Checked)
            {
                cmbSetLevelChn.Items.Clear();
                uint n = (uint)(BasicConfig.ModuleInfo.InChnnNum + BasicConfig.ModuleInfo.InDigitChnNum);
                for (int i = 1; i < n + 1; i++)
                {
                    cmbSetLevelChn.Items.Add(_szInputChn + i);
                }
                // Any Direct other than 0, not only 1, counts as a switch to input.
                if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Direct != 0)
                {
                    cmbSetLevelChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                {
                    cmbSetLevelChn.SelectedIndex = (int)DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Channel;
                }
            }
        }
        /// <summary>
        /// Mirror of the input handler: only Direct == 1 keeps the stored channel, and any other
        /// value resets to index 0 and enables Apply. The list is rebuilt on each check, so its
        /// length follows the output total.
        /// </summary>
        private void rbSetLevelOut_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetLevelOut.Checked)
            {
                cmbSetLevelChn.Items.Clear();
                uint n = (uint)(BasicConfig.ModuleInfo.OutChnnNum + BasicConfig.ModuleInfo.OutDigitChnNum);
                for (int i = 1; i < n + 1; i++)
                {
                    cmbSetLevelChn.Items.Add(_szOutputChn + i);
                }
                if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Direct == 1)
                {
                    cmbSetLevelChn.SelectedIndex = (int)DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Channel;
                }
                else
                {
                    cmbSetLevelChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
            }
        }
        private void trackLevelStep_ValueChanged(object sender, EventArgs e)
        {
            // The trackbar holds the step in tenths of a unit, so 25 shows as 2.5.
            // While the box has focus the user is typing, and the text stays as typed.
            if (!txtSetLevelStep.Focused)
                txtSetLevelStep.Text = (trackLevelStep.Value / 10.0f).ToString();
            // Only a drag or key on the focused trackbar enables Apply; Value changes pushed from
            // the text box handlers arrive while the box has focus and are left to those handlers.
            if (trackLevelStep.Focused)
                btnApply.Enabled = true;
        }

        private void txtSetLevelStep_TextChanged(object sender, EventArgs e)
        {
            try
            {
                double step = Convert.ToDouble(txtSetLevelStep.Text.Trim());
                if (step > 12.0) step = 12.0;
                else if (step < 0.1) step = 0.1;
                int value = (int)(step * 10.0);
                trackLevelStep.Value = value;
                txtSetLevelStep.Text = (trackLevelStep.Value / 10.0f).ToString();

                // SetLevel.Step is compared in tenths, the same unit as the trackbar value.
                if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Step != value)
                    btnApply.Enabled = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                txtSetLevelStep.Text = (trackLevelStep.Value / 10.0f).ToString();
            }
        }

        /// <summary>
        /// Uses the same clamp and tenths conversion as the TextChanged handler, but on success it
        /// only moves the trackbar and leaves the typed text alone; only a parse failure rewrites
        /// the box.
        /// </summary>
        private void txtSetLevelStep_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                double step = Convert.ToDouble(txtSetLevelStep.Text.Trim());
                if (step > 12.0)
                    step = 12.0;
                else if (step < 0.1)
                    step = 0.1;
                int value = (int)(step * 10.0);
                trackLevelStep.Value = value;
                if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Step != value)
                    btnApply.Enabled = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                txtSetLevelStep.Text = (trackLevelStep.Value / 10.0f).ToString();
            }
        }
#endregion
#region ----Gpio UART命令设置----
        /// <summary>
        /// Two paths. When KeyPress saw a selection (_isChangedLength), the text is left as is and
        /// only the caret goes back to the position saved before the key. Otherwise spaces are
        /// removed, letters upper-cased and a space put before every even character index, so
        /// "a1b2c" becomes "A1 B2 C".
        /// </summary>
        private void txtSetCmd_TextChanged(object sender, EventArgs e)
        {
            if (_isChangedLength)
            {
                txtSetCmd.SelectionStart = _customTextIndex;
                _isChangedLength = false;
            }
            else
            {
                string customTextCmd = txtSetCmd.Text.Replace(" ", "");
                string text = "";
                // Converts the string into a char array.
                char[] ChTemp = customTextCmd.ToUpper().ToCharArray(); //把字符串转化成char型数组
                for (int i = 0; i < ChTemp.Length; i++)
                {
                    if (i % 2 == 0 && i > 0)
                    {
                        text += " ";
                        text += ChTemp[i].ToString();
                    }
                    else
                        text += ChTemp[i].ToString();

                }
                txtSetCmd.Text = text;
                if (txtSetCmd.Text.Length > 0)
                {
                    // _customTextIndex is the caret before the keystroke. When (index + 1) is a
                    // multiple of 3, the new character landed where a separator was inserted, so
                    // the caret skips two: "A1" with caret 2, typing "B" gives "A1 B" and caret 4.
                    // Typing "1" after "A" (index 1) moves the caret only to 2.
                    if ((_customTextIndex + 1) % 3 == 0)
                        txtSetCmd.SelectionStart = _customTextIndex + 2;//把光标的位子设置到最后一位后面
                    else
                        txtSetCmd.SelectionStart = _customTextIndex + 1;//把光标的位子设置到最后一位后面
                }
                else
                    txtSetCmd.SelectionStart = _customTextIndex + 1;//把光标的位子设置到最后一位后面
            }
            // The stored command _szCmdTemp is compared with NUL characters and spaces removed
            // from it and spaces removed from the box, so only a change in the hex digits enables
            // Apply.
            if (_szCmdTemp.Replace("\0", "").Replace(" ", "") != txtSetCmd.Text.Replace(" ", ""))
            {
                btnApply.Enabled = true;
            }

        }

        /// <summary>
        /// Accepts hex digits only while the text is shorter than 95 characters, which in "XX XX"
        /// form is 32 bytes: 32 pairs plus 31 spaces. Other keys are blocked unless they are
        /// backspace (8) or a Ctrl+V/Ctrl+C flagged by KeyDown. The flag is cleared after every
        /// key, and the selection and caret are saved for the TextChanged handler.
        /// </summary>
        private void txtSetCmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Limits the maximum length.
            if (((e.KeyChar >= 'a' && e.KeyChar <= 'f') || (e.KeyChar >= 'A' && e.KeyChar <= 'F') || (e.KeyChar >= '0' && e.KeyChar <= '9')))
            {
                if (txtSetCmd.Text.Length >= 95)//限制最大长度
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (e.KeyChar != 8 && !_isCtrlVorC)
                {
                    e.Handled = true;
                }
            }
            _isCtrlVorC = false;
            if (txtSetCmd.SelectionLength > 0)
                _isChangedLength = true;
            _customTextIndex = txtSetCmd.SelectionStart;
        }

        /// <summary>
        /// KeyDown is raised before KeyPress for the same keystroke, so the Ctrl+V/Ctrl+C flag is
        /// already set when KeyPress decides whether to block the control character.
        /// </summary>
        private void txtSetCmd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && (e.KeyCode == Keys.V || e.KeyCode == Keys.C))
                _isCtrlVorC = true;

        }

        /// <summary>
        /// Splits on single spaces and parses each token as base-16, so "A1 B2 C" yields 0xA1,
        /// 0xB2, 0x0C. Empty input or doubled spaces produce an empty token, which Convert.ToByte
        /// rejects with an exception the caller has to handle.
        /// </summary>
        private static byte[] StrToToByte(String txtCustomCmd)
        {
            string[] tempArray = txtCustomCmd.Trim().Split(new char[] { ' ' });
            byte[] returnBytes = new byte[tempArray.Length];

            for (int i = 0; i < returnBytes.Length; i++)
                returnBytes[i] = Convert.ToByte(tempArray[i], 16);
            return returnBytes;
        }

        /// <summary>
        /// Joins the first len bytes as upper-case two-digit hex with no separators, e.g. {0x0A,
        /// 0xFF} with len 2 gives "0AFF". A null array gives "", and a len larger than the array
        /// throws IndexOutOfRangeException.
        /// </summary>
        public static String ByteToStr(byte[] bytes, int len)
        {
            string returnStr = "";

            if (bytes != null)
            {
                for (int i = 0; i < len; i++)
                {
                    returnStr += bytes[i].ToString("X02");
                }
            }
            return returnStr;
        }
        /// <summary>
        /// Spaces are ignored and letters upper-cased, then every remaining character must be 0-9
        /// or A-F. "a1 b" gives true and "G1" gives false; empty or all-space input also gives
        /// false because the loop never sets the result.
        /// </summary>
        public bool IsHex(string str)
        {
            bool returnValue = false;
            str = str.Replace(" ", "");
            // Converts the string into a char array.
            char[] ChTemp = str.ToUpper().ToCharArray(); //把字符串转化成char型数组
            for (int i = 0; i < ChTemp.Length; i++)
            {
                if (Regex.IsMatch(ChTemp[i].ToString(), "[0-9]") || Regex.IsMatch(ChTemp[i].ToString(), "[A-F]"))
                {
                    //包含一个16进制字符
                    returnValue = true;//则还为true
                }
                else
                {
                    returnValue = false;
                    break;
                }
            }
            return returnValue;
        }
#endregion
#region ----Gpio 静音设置----
        /// <summary>
        /// Same pattern as the level handlers, applied to SetMute: Direct 0 keeps the stored input
        /// channel, and any other value selects input channel 1 and enables Apply.
        /// </summary>
        private void rbSetMuteIn_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetMuteIn.Checked)
            {
                cmbSetMuteChn.Items.Clear();
                uint n = (uint)(BasicConfig.ModuleInfo.InChnnNum + BasicConfig.ModuleInfo.InDigitChnNum);
                for (int i = 1; i < n + 1; i++)
                {
                    cmbSetMuteChn.Items.Add(_szInputChn + i);
                }
                // Any Direct other than 0 counts as a switch to input.
                if (DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Direct != 0)
                {
                    cmbSetMuteChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                {
                    cmbSetMuteChn.SelectedIndex = (int)DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Channel;
                }
            }

        }

        /// <summary>
        /// Only SetMute.Direct == 1 keeps the stored output channel; every other value falls back
        /// to index 0 and enables Apply.
        /// </summary>
        private void rbSetMuteOut_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetMuteOut.Checked)
            {
                cmbSetMuteChn.Items.Clear();
                uint n = (uint)(BasicConfig.ModuleInfo.OutChnnNum + BasicConfig.ModuleInfo.OutDigitChnNum);
                for (int i = 1; i < n + 1; i++)
                {
                    cmbSetMuteChn.Items.Add(_szOutputChn + i);
                }
                if (DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Direct == 1)
                {
                    cmbSetMuteChn.SelectedIndex = (int)DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Channel;
                }
                else
                {
                    cmbSetMuteChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same direction and channel handling as the set-mute pair, but read from the DisMute
        /// parameters and written to cmbDisMuteChn.
        /// </summary>
        private void rbDisMuteIn_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDisMuteIn.Checked)
            {
                cmbDisMuteChn.Items.Clear();
                uint n = (uint)(BasicConfig.ModuleInfo.InChnnNum + BasicConfig.ModuleInfo.InDigitChnNum);
                for (int i = 1; i < n + 1; i++)
                {
                    cmbDisMuteChn.Items.Add(_szInputChn + i);
                }
                if (DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Direct != 0)
                {
                    cmbDisMuteChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                {
                    cmbDisMuteChn.SelectedIndex = (int)DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Channel;
                }
            }
        }

        /// <summary>
        /// Output side for DisMute: Direct == 1 keeps the stored channel, and every other value
        /// resets to index 0 and enables Apply.
        /// </summary>
        private void rbDisMuteOut_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDisMuteOut.Checked)
            {
                cmbDisMuteChn.Items.Clear();
                uint n = (uint)(BasicConfig.ModuleInfo.OutChnnNum + BasicConfig.ModuleInfo.OutDigitChnNum);
                for (int i = 1; i < n + 1; i++)
                {
                    cmbDisMuteChn.Items.Add(_szOutputChn + i);
                }
                if (DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Direct == 1)
                {
                    cmbDisMuteChn.SelectedIndex = (int)DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Channel;
                }
                else
                {
                    cmbDisMuteChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
            }
        }
#endregion
#region ----Gpio Limit输出设置----
        /// <summary>
        /// Same direction and channel pattern for the DisLevel parameters; Direct 0 counts as
        /// input.
        /// </summary>
        private void rbDisLevelIn_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDisLevelIn.Checked)
            {
                cmbDisLevelChn.Items.Clear();
                uint n = (uint)(BasicConfig.ModuleInfo.InChnnNum + BasicConfig.ModuleInfo.InDigitChnNum);
                for (int i = 1; i < n + 1; i++)
                {
                    cmbDisLevelChn.Items.Add(_szInputChn + i);
                }
                if (DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Direct != 0)
                {
                    cmbDisLevelChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                {
                    cmbDisLevelChn.SelectedIndex = (int)DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Channel;
                }
            }
        }

        /// <summary>
        /// Output side for DisLevel: Direct == 1 keeps the stored channel, and every other value
        /// resets to index 0 and enables Apply.
        /// </summary>
        private void rbDisLevelOut_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDisLevelOut.Checked)
            {
                cmbDisLevelChn.Items.Clear();
                uint n = (uint)(BasicConfig.ModuleInfo.OutChnnNum + BasicConfig.ModuleInfo.OutDigitChnNum);
                for (int i = 1; i < n + 1; i++)
                {
                    cmbDisLevelChn.Items.Add(_szOutputChn + i);
                }
                if (DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Direct == 1)
                {
                    cmbDisLevelChn.SelectedIndex = (int)DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Channel;
                }
                else
                {
                    cmbDisLevelChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Routes trackbar moves through the DisLevel property so the text box and the Apply check
        /// update in one place.
        /// </summary>
        private void trackDisLevel_ValueChanged(object sender, EventArgs e)
        {
            DisLevel = trackDisLevel.Value;
        }
        /// <summary>
        /// The setter acts only on a real change. That ends the loop it starts: writing
        /// txtDisLevel.Text fires TextChanged, and writing trackDisLevel.Value fires ValueChanged,
        /// and both call back into this setter with the same value, which then does nothing. Apply
        /// is enabled only when the new value differs from the stored DisLevel.Limit.
        /// </summary>
        private int DisLevel
        {
            get { return _disLevel; }
            set
            {
                if (_disLevel != value)
                {
                    _disLevel = value;
                    txtDisLevel.Text = _disLevel.ToString();
                    trackDisLevel.Value = _disLevel;
                    if (DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Limit != _disLevel)
                        btnApply.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Clamps the typed limit to -60…24, so "30" becomes 24 and the setter rewrites the box as
        /// "24". Unlike the setter, this handler enables Apply on every successful key. Text that
        /// Convert.ToInt16 cannot parse, such as a lone "-" or a value outside the short range, is
        /// replaced with the trackbar value.
        /// </summary>
        private void txtbDisLevel_KeyUp(object sender, EventArgs e)
        {
            try
            {
                int dLevel = Convert.ToInt16(txtDisLevel.Text.Trim());

                if (dLevel > 24)
                    dLevel = 24;
                else if (dLevel < -60)
                    dLevel = -60;
                DisLevel = dLevel;
                btnApply.Enabled = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                txtDisLevel.Text = trackDisLevel.Value.ToString();
            }
        }

        /// <summary>
        /// Same parse and clamp as the KeyUp handler, but Apply is left to the DisLevel setter's
        /// comparison with the stored limit.
        /// </summary>
        private void txtbDisLevel_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int dLevel = Convert.ToInt16(txtDisLevel.Text.Trim());
                if (dLevel > 24)
                    dLevel = 24;
                else if (dLevel < -60)
                    dLevel = -60;
                DisLevel = dLevel;
                
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                txtDisLevel.Text = trackDisLevel.Value.ToString();
            }
        }
#endregion
#region ----Gpio 切换场景设置----
        /// <summary>
        /// Trigger is stored as a code: 1 matches the R button and 2 the F button. CheckedChanged
        /// also fires on the button being unchecked, so the Checked test keeps that event from
        /// counting as an edit.
        /// </summary>
        private void rbSetSceneR_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 1 && rbSetSceneR.Checked)
                btnApply.Enabled = true;
        }

        private void rbSetSceneF_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 2 && rbSetSceneF.Checked)
                btnApply.Enabled = true;
        }        
        /// <summary>
        /// GScene.Scene is 1-based while the combo index is 0-based, so scene 1 matches index 0.
        /// </summary>
        private void cmbSetScene_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].GScene.Scene != cmbSetScene.SelectedIndex + 1)
                btnApply.Enabled = true;
        }
#endregion
#region ----Gpio 混音设置----
        /// <summary>
        /// On the mix page the trigger codes 1 to 4 match the R, F, RF and FR buttons; each handler
        /// reacts only when its own button becomes checked and differs from the stored code.
        /// </summary>
        private void rdoSetMixR_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 1 && rdoSetMixR.Checked)
                btnApply.Enabled = true;

        }

        private void rdoSetMixF_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 2 && rdoSetMixF.Checked)
                btnApply.Enabled = true;
        }

        private void rdoSetMixRF_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 3 && rdoSetMixRF.Checked)
                btnApply.Enabled = true;
        }

        private void rdoSetMixFR_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 4 && rdoSetMixFR.Checked)
                btnApply.Enabled = true;
        }
        /// <summary>
        /// SetMix.InputChannel is compared directly with the 0-based combo index, so channel "In 1"
        /// is stored as 0.
        /// </summary>
        private void cmbSetMixIn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].SetMix.InputChannel != cmbSetMixIn.SelectedIndex)
                btnApply.Enabled = true;
        }
#endregion
#endregion
    }
}
