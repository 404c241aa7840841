/*
 * Localizes the GPIO settings form and keeps its Apply button in step with edits across the
 * trigger and display pages. InitUiString loads every caption from the resource manager with the
 * current culture, caches shared phrases in _sz fields and rebuilds the scene and channel lists
 * from BasicConfig.ModuleInfo. Each change handler compares the edited control with the stored
 * record DevManager.GpiOparamList[ActiveGpiOnum] and enables btnApply when they differ. None of
 * the handlers disables it, so InitGpioState is what clears it after a reload. The serial-command
 * box keeps hex text formatted as space-separated byte pairs, and helpers convert between that
 * text and byte arrays.
 */
using System;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Manager;

namespace Ixdenex.app.SettingForm
{
    public partial class GpioForm : Form
    {
        #region 语言切换函数
        /// <summary>
        /// The shared _sz strings are filled before the page sections because those sections copy
        /// them into many controls; moving a page block above its lookups would leave those
        /// controls with stale or unset captions.
        /// </summary>
        private void InitUiString()
        {
            // Runs ahead of every GetString call below, all of which read g_rs_man with g_cul.
            ChangeReource();
            this.Text = g_rs_man.GetString("GPIOForm_Title", g_cul);
            this.btnApply.Text = g_rs_man.GetString("GPIOForm_btnApply", g_cul);
	    this.gbGpioInOutSet.Text = g_rs_man.GetString("GPIO_Form_gbGpioInOutSet", g_cul);
	    this.rdoGpioIn.Text = g_rs_man.GetString("GPIO_Form_rdoGpioIn", g_cul);
	    this.rdoGpioOut.Text = g_rs_man.GetString("GPIO_Form_rdoGpioOut", g_cul);
				
		// Phrases used by more than one page are read once into fields here; the trigger,
		// output-level, parameter, channel and direction captions further down are copied from
		// them.
		_szlblGpioType =  g_rs_man.GetString("GPIO_Form_lblGpioType", g_cul);
		_szlblGpioDisType =  g_rs_man.GetString("GPIO_Form_lblGpioDisType", g_cul);

		_szcmbScene =  g_rs_man.GetString("GPIO_Form_cmbScene", g_cul);
		_szcmbMix =  g_rs_man.GetString("GPIO_Form_cmbMix", g_cul);
		_szcmbVolume =  g_rs_man.GetString("GPIO_Form_cmbVolume", g_cul);
		_szcmbMute =  g_rs_man.GetString("GPIO_Form_cmbMute", g_cul);
		_szcmbSysMute =  g_rs_man.GetString("GPIO_Form_cmbSysMute", g_cul);
		_szcmbCmd =  g_rs_man.GetString("GPIO_Form_cmbCmd", g_cul);

		_szcmbSceneDis =  g_rs_man.GetString("GPIO_Form_cmbSceneDis", g_cul);
		_szcmbLimitDis =  g_rs_man.GetString("GPIO_Form_cmbLimitDis", g_cul);
		_szcmbMuteDis =  g_rs_man.GetString("GPIO_Form_cmbMuteDis", g_cul);
		_szcmbSysMuteDis =  g_rs_man.GetString("GPIO_Form_cmbSysMuteDis", g_cul);

		_szInputChn =  g_rs_man.GetString("GPIO_Form_szInputChn", g_cul);
		_szOutputChn =  g_rs_man.GetString("GPIO_Form_szOutputChn", g_cul);

		_szDefaultSceneName =  g_rs_man.GetString("GPIO_Scene_szDefaultSceneName", g_cul);
		_szSceneName =  g_rs_man.GetString("GPIO_Scene_szSceneName", g_cul);

		_szgbTriggerType =  g_rs_man.GetString("GPIO_Trigger_gbTriggerType", g_cul);
		_szgbOutputLevelType =  g_rs_man.GetString("GPIO_Outlevel_gbOutputLevelType", g_cul);
		_szgbParameter =  g_rs_man.GetString("GPIO_Parame_gbParameter", g_cul);

		// The rising and falling captions are shared by the scene, volume and command pages; the
		// mix, mute and system-mute pages load their own four-way trigger keys instead.
		_szrdoTriggerR =  g_rs_man.GetString("GPIO_Trigger_rdoR", g_cul);
		_szrdoTriggerF = g_rs_man.GetString("GPIO_Trigger_rdoF", g_cul);

		_szlblIn = g_rs_man.GetString("GPIO_Parame_lblIn", g_cul);
		_szlblOut = g_rs_man.GetString("GPIO_Parame_lblOut", g_cul);

		_szlblInOrOut = g_rs_man.GetString("GPIO_Parame_cmblblInOrOut", g_cul);
		_szlblChnSelect = g_rs_man.GetString("GPIO_Parame_lblChnSelect", g_cul);

		// The low and high output-level captions feed the HL and LH radios on the four display
		// pages.
		_szrdoLevelLow = g_rs_man.GetString("GPIO_OutlevelType_rdoLevelLow", g_cul);//正常低电平
		_szrdoLevelHigh =g_rs_man.GetString("GPIO_OutlevelType_rdoLevelHigh", g_cul);



		gbPresetTrigger.Text = _szgbTriggerType;
		gbPresetParam.Text = _szgbParameter;
		rbSetSceneR.Text = _szrdoTriggerR;
		rbSetSceneF.Text = _szrdoTriggerF;

		lblSetScene.Text = g_rs_man.GetString("GPIO_Scene_lblSceneSet", g_cul);

		// The scene list is a fixed eight entries numbered from 1, so index 0 is the first scene;
		// selecting index 0 leaves the box with a valid selection after Clear has reset it to -1.
		cmbSetScene.Items.Clear();
                for (int i = 0; i < 8; i++)
                    cmbSetScene.Items.Add(_szSceneName + (i + 1).ToString());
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
                // The channel lists are sized from the module's input and output channel counts
                // and, unlike the scene list, get no selection here, so SelectedIndex stays -1
                // until another step sets it.
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                    cmbSetMixIn.Items.Add(_szInputChn + (i + 1).ToString());
	        cmbSetMixOut.Items.Clear();
                for (int i = 0; i < BasicConfig.ModuleInfo.OutChnnNum; i++)
                    cmbSetMixOut.Items.Add(_szOutputChn + (i + 1).ToString());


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
		// System mute reuses the mute page's four trigger captions rather than keys of its own.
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
		// This is the same eight-scene list as the trigger page, but it is left without a
		// selection.
		cmbDisScene.Items.Clear();
                for (int i = 0; i < 8; i++)
                    cmbDisScene.Items.Add(_szSceneName + (i + 1).ToString());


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
		rdoDisMuteLH.Text =_szrdoLevelLow;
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
        #endregion

        #region 界面初始化
        /// <summary>
        /// 用于初始化界面
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        public void InitGpioStateUpdate(object obj, NetEventArgs e)
        {
            // GpioChnSelect_Click is called with ActiveGpiOnum as sender and no event args.
            // InitGpioState follows, so Apply ends disabled even if change handlers fired during
            // the reload and enabled it.
            GpioChnSelect_Click(ActiveGpiOnum, null);
            InitGpioState();
        }

        /// <summary>
        /// 初始化界面控件数据
        /// </summary>
        public void InitGpioState()
        {
            // Apply starts disabled; the change handlers in this file only ever set it to true.
            btnApply.Enabled = false;
        }
        #endregion

        #region 预设触发界面响应函数

        #region 预设触发设置响应

        /// <summary>
        /// Trigger codes compared in this region are 1 for rising and 2 for falling, per the inline
        /// notes, with 3 and 4 for the mix page's RF and FR radios. Apply is enabled only when the
        /// newly checked radio differs from the stored code, so re-checking the stored choice
        /// leaves it off.
        /// </summary>
        private void rbSetSceneR_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 1)//上升沿
            {
                if (rbSetSceneR.Checked == true)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        private void rbSetSceneF_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 2)//下降沿
            {
                if (rbSetSceneF.Checked == true)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Stored scene numbers are 1-based while the list is 0-based: index 2 shows the third
        /// scene and matches Scene == 3.
        /// </summary>
        private void cmbSetScene_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].GScene.Scene != cmbSetScene.SelectedIndex + 1)
            {
                btnApply.Enabled = true;
            }
        }
        #endregion


        #region 混音触发设置
        private void rdoSetMixR_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 1)
            {
                if (rdoSetMixR.Checked == true)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        private void rdoSetMixF_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 2)
            {
                if (rdoSetMixF.Checked == true)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        private void rdoSetMixRF_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 3)
            {
                if (rdoSetMixRF.Checked == true)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        private void rdoSetMixFR_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 4)
            {
                if (rdoSetMixFR.Checked == true)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Mix channels are stored 0-based and compared directly with SelectedIndex; after an
        /// Items.Clear the index is -1, which differs from any stored channel of 0 or more.
        /// </summary>
        private void cmbSetMixIn_SelectedIndexChanged(object sender, EventArgs e)
        {
           if(DevManager.GpiOparamList[ActiveGpiOnum].SetMix.InputChannel != cmbSetMixIn.SelectedIndex)
            {
                btnApply.Enabled = true;
            }
        }

        private void cmbSetMixOut_SelectedIndexChanged(object sender, EventArgs e)
        {
           if(DevManager.GpiOparamList[ActiveGpiOnum].SetMix.OutputChannel != cmbSetMixOut.SelectedIndex)
            {
                btnApply.Enabled = true;
            }
        }
        #endregion

        #region 声音触发设置
        /// <summary>
        /// Switching to input rebuilds the channel list with InChnnNum entries. If the stored
        /// direction is not input (0), the saved channel belongs to the other list, so the first
        /// channel is picked and Apply is enabled. Otherwise the saved 0-based channel is restored,
        /// which requires it to be below InChnnNum.
        /// </summary>
        private void rbSetLevelIn_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetLevelIn.Checked == true)
            {
                cmbSetLevelChn.Items.Clear();
                for (int i = 1; i < BasicConfig.ModuleInfo.InChnnNum + 1; i++)
                {
                    cmbSetLevelChn.Items.Add(_szInputChn + i.ToString());
                }
                if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Direct != 0) //默认选中第一通道
                {
                    cmbSetLevelChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                {
                    cmbSetLevelChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Channel;
                }
            }
        }

        /// <summary>
        /// Mirrors the input case for OutChnnNum outputs, with the stored direction compared
        /// against eGPIO_DIR_E._OUTGPIO.
        /// </summary>
        private void rbSetLevelOut_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetLevelOut.Checked == true)
            {
                cmbSetLevelChn.Items.Clear();
                for (int i = 1; i < BasicConfig.ModuleInfo.OutChnnNum + 1; i++)
                {
                    cmbSetLevelChn.Items.Add(_szOutputChn + i.ToString());
                }
                if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Direct != ((int)eGPIO_DIR_E._OUTGPIO))//输出 //默认选中第一通道
                {
                    cmbSetLevelChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                {
                    cmbSetLevelChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Channel;
                }
            }
        }

        /// <summary>
        /// The track bar holds the step in tenths, so a value of 35 is shown as 3.5.
        /// </summary>
        private void trackLevelStep_ValueChanged(object sender, EventArgs e)
        {
            // While the box has focus the user is typing, and the text stays as typed.
            if (!txtSetLevelStep.Focused)
                txtSetLevelStep.Text = (trackLevelStep.Value / 10.0f).ToString();
            // Only a drag or key press on the focused bar enables Apply, so the bar moving because
            // code set its Value does not.
            if (trackLevelStep.Focused == true)
            {
                btnApply.Enabled = true;
            }
        }

        /// <summary>
        /// Parses the typed step, clamps it to 0.1..12 and truncates it to tenths: "3.47" gives
        /// 34.7, stored as 34 on the bar and rewritten as "3.4", while "20" becomes 120 and "12".
        /// Text that is not a number, including an empty box, makes Convert throw, and the box is
        /// then reset from the bar.
        /// </summary>
        private void txtSetLevelStep_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Double step = System.Convert.ToDouble(txtSetLevelStep.Text.Trim());
                if (step > 12)
                {
                    step = 12;
                }
                if (step < 0.1)
                {
                    step = 0.1;
                }

                int iStep = (int)(step * 10);
                // Setting Value raises trackLevelStep_ValueChanged, which leaves the text alone
                // while this box has focus; the next line writes the normalized text itself.
                trackLevelStep.Value = iStep;
                txtSetLevelStep.Text = (trackLevelStep.Value / 10.0f).ToString();
                // The stored step uses the same tenths as the bar.
                if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Step != iStep)
                {
                    btnApply.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a Value outside the bar's range, lands here: it is
                // written to the console and the box shows the bar's current step again.
                Console.WriteLine(ex);
                txtSetLevelStep.Text = (trackLevelStep.Value / 10.0f).ToString();
            }
        }

        /// <summary>
        /// Uses the same parse and clamp as the TextChanged handler, but only moves the bar and
        /// checks Apply, leaving the text as typed unless parsing fails.
        /// </summary>
        private void txtSetLevelStep_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                Double step = System.Convert.ToDouble(txtSetLevelStep.Text.Trim());
                if (step > 12)
                {
                    step = 12;
                }
                if (step < 0.1)
                {
                    step = 0.1;
                }
                int iStep = (int)(step * 10);
                trackLevelStep.Value = iStep;
                if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Step != iStep)
                {
                    btnApply.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                txtSetLevelStep.Text = (trackLevelStep.Value / 10.0f).ToString();
            }
        }

        /// <summary>
        /// The volume page's trigger radios use the same 1 and 2 codes as the scene page.
        /// </summary>
        private void rdoSetLevelR_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 1)
            {
                if (rdoSetLevelR.Checked == true)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        private void rdoSetLevelF_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 2)
            {
                if (rdoSetLevelF.Checked == true)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        /// <summary>
        /// CtrlType 1 is the code compared for the up radio; only that radio is handled in this
        /// region.
        /// </summary>
        private void rdoSetLevelUp_CheckedChanged(object sender, EventArgs e)
        {

            if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.CtrlType != 1)
            {
                if (rdoSetLevelUp.Checked == true)
                {
                    btnApply.Enabled = true;
                }
            }
        }
        #endregion

        #region 静音触发设置
        /// <summary>
        /// Applies the volume page's rebuild-and-restore rule to the mute record's Direct and
        /// Channel.
        /// </summary>
        private void rbSetMuteIn_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetMuteIn.Checked == true)
            {
                cmbSetMuteChn.Items.Clear();
                for (int i = 1; i < BasicConfig.ModuleInfo.InChnnNum + 1; i++)
                {
                    cmbSetMuteChn.Items.Add(_szInputChn + i.ToString());
                }
                if (DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Direct != 0) //默认选中第一通道
                {
                    cmbSetMuteChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                {
                    cmbSetMuteChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Channel;
                }
            }
        }

        private void rbSetMuteOut_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetMuteOut.Checked == true)
            {
                cmbSetMuteChn.Items.Clear();
                for (int i = 1; i < BasicConfig.ModuleInfo.OutChnnNum + 1; i++)
                {
                    cmbSetMuteChn.Items.Add(_szOutputChn + i.ToString());
                }
                if (DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Direct != ((int)eGPIO_DIR_E._OUTGPIO))//输出 //默认选中第一通道
                {
                    cmbSetMuteChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                {
                    cmbSetMuteChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Channel;
                }
            }
        }
        #endregion

        #region 串口触发
        /// <summary>
        /// Reformats the command text as uppercase hex pairs separated by single spaces, so "a1b2c"
        /// becomes "A1 B2 C". When the key press replaced a selection (_isChangedLength), the text
        /// is left unformatted once and only the caret is put back at the index captured in
        /// KeyPress.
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
                // Spaces are stripped first so that existing separators don't shift the pairing.
                string txtCmd = txtSetCmd.Text.Replace(" ", "");
                string txtResult = "";
                char[] txtCharArr = txtCmd.ToUpper().ToCharArray();

                for (int i = 0; i < txtCharArr.Length; i++)
                {
                    // A space goes before every even index after 0, giving one separator per
                    // completed pair.
                    if (i % 2 == 0 && i > 0)
                    {
                        txtResult += " ";
                        txtResult += txtCharArr[i];
                    }
                    else
                    {
                        txtResult += txtCharArr[i];
                    }
                }
                // Assigning Text moves the caret, so it is set again below from the index captured
                // at key press.
                txtSetCmd.Text = txtResult;
                //光标问题
                if (txtSetCmd.Text.Length > 0)
                {
                    // The index was captured before the keystroke; when the new character
                    // completes a pair that now has a separator after it, the caret skips the
                    // space. Typing after "A1" (index 2, 3 % 3 == 0) puts the caret at 4, after
                    // "A1 B"; typing at index 0 puts it at 1.
                    if ((_customTextIndex + 1) % 3 == 0)
                    {
                        txtSetCmd.SelectionStart = _customTextIndex + 2;
                    }
                    else
                    {
                        txtSetCmd.SelectionStart = _customTextIndex + 1;
                    }
                }
                else
                {
                    txtSetCmd.SelectionStart = _customTextIndex + 1;
                }
            }
            // Apply compares digits only: the stored _szCmdTemp has its NULs and spaces removed
            // and the box its spaces, so reformatting alone doesn't count as a change.
            if (_szCmdTemp.Replace("\0", "").Replace(" ", "") != txtSetCmd.Text.Replace(" ", ""))
            {
                btnApply.Enabled = true;
            }

        }

        /// <summary>
        /// Hex digits are accepted until the text reaches 95 characters, which is 32 byte pairs
        /// with 31 separators (3 × 32 − 1). Backspace (char 8) and the key after a Ctrl+V or Ctrl+C
        /// flagged in KeyDown are let through; every other key is dropped.
        /// </summary>
        private void txtSetCmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            //输入0-9,a-f,A-F
            if ((e.KeyChar >= 'a' && e.KeyChar <= 'f') || (e.KeyChar >= 'A' && e.KeyChar <= 'F') || (e.KeyChar >= '0' && e.KeyChar <= '9'))
            {
                if (txtSetCmd.Text.Length >= 95)
                {
                    e.Handled = true;
                }
            }
            //非法字符排除
            else if (e.KeyChar == 8 || _isCtrlVorC == true)
            {
                e.Handled = false;//什么都不做
            }
            else
            {
                e.Handled = true;//其它非法
            }
            // The copy/paste flag covers a single key press only.
            _isCtrlVorC = false;

            // A selection means the key will replace text, so the next TextChanged only restores
            // the caret.
            if (txtSetCmd.SelectionLength > 0)
            {
                _isChangedLength = true;
            }
            // Records the caret position before the key is applied; TextChanged uses it to place
            // the caret after reformatting.
            _customTextIndex = txtSetCmd.SelectionStart;
        }


        /// <summary>
        /// 粘贴检测支持
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSetCmd_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyDown fires before KeyPress, so the flag is set in time for the control character
            // that Ctrl+V or Ctrl+C produces.
            if (e.Control && (e.KeyCode == Keys.V || e.KeyCode == Keys.C))
            {
                _isCtrlVorC = true;
            }
        }


        /// <summary>
        /// string转为byteArray
        /// </summary>
        /// <param name="txtCustomCmd"></param>
        /// <returns></returns>
        private static Byte[] StrToToByte(string txtCustomCmd)
        {
            // Expects the formatted text: each space-separated token is parsed as base 16, so "A1
            // B2 C" yields {0xA1, 0xB2, 0x0C}. A token that isn't hex makes Convert.ToByte throw,
            // and nothing here catches it.
            string[] arrCommand = txtCustomCmd.Trim().Split(' ');
            Byte[] arrReturn = new Byte[arrCommand.Length];
            for (int i = 0; i < arrReturn.Length; i++)
            {
                arrReturn[i] = System.Convert.ToByte(arrCommand[i], 16);//利用类型转换将string强制转换为byte
            }
            return arrReturn;
        }


        /// <summary>
        /// 将bytes的len转为string
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string ByteToStr(byte[] bytes, int len)
        {
            // Writes the first len bytes as two uppercase hex digits each with no separators, so
            // {0xA1, 0x0C} with len 2 gives "A10C". Null bytes give an empty string, and len must
            // not exceed the array length.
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

        public bool IsHex(string str)
        {
            // Spaces are ignored and every remaining character must be 0-9 or A-F after
            // uppercasing, so "a1 f" is true and "G1" false. The flag starts false and is set only
            // inside the loop, so an empty or all-space string returns false.
            bool isHex = false;
            str = str.Replace(" ", "");//去空格
            char[] txtCharArr = str.ToUpper().ToCharArray();//转大写数组
            //正则表达式
            for (int i = 0; i < txtCharArr.Length; i++)
            {
                //0-9，A-F
                if (System.Text.RegularExpressions.Regex.IsMatch(txtCharArr[i].ToString(), "[0-9]")
                    || System.Text.RegularExpressions.Regex.IsMatch(txtCharArr[i].ToString(), "[A-F]"))
                {
                    isHex = true;
                }
                else
                {
                    isHex = false;
                    break;
                }
            }
            return isHex;
        }
        #endregion

        #region 显示预设触发设置

        #region 限制灯显示设置
        /// <summary>
        /// Applies the same rebuild-and-restore rule as the trigger pages to the limit-display
        /// record.
        /// </summary>
        private void rbDisLevelIn_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDisLevelIn.Checked == true)
            {
                cmbDisLevelChn.Items.Clear();
                for (int i = 1; i < BasicConfig.ModuleInfo.InChnnNum + 1; i++)
                {
                    cmbDisLevelChn.Items.Add(_szInputChn + i.ToString());
                }
                if (DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Direct != 0) //默认选中第一通道
                {
                    cmbDisLevelChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                {
                    cmbDisLevelChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Channel;
                }
            }
        }

        private void rbDisLevelOut_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDisLevelOut.Checked == true)
            {
                cmbDisLevelChn.Items.Clear();
                for (int i = 1; i < BasicConfig.ModuleInfo.OutChnnNum + 1; i++)
                {
                    cmbDisLevelChn.Items.Add(_szOutputChn + i.ToString());
                }
                // The output radio compares the stored direction with the literal 1.
                if (DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Direct != 1)//输出 //默认选中第一通道
                {
                    cmbDisLevelChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                {
                    cmbDisLevelChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Channel;
                }
            }
        }

        /// <summary>
        /// Routes bar moves through DisLevel so the text, the bar and Apply stay consistent.
        /// </summary>
        private void trackDisLevel_ValueChanged(object sender, EventArgs e)
        {
            DisLevel = trackDisLevel.Value;
        }

        /// <summary>
        /// This is the one place the limit value changes. Writing txtDisLevel.Text and
        /// trackDisLevel.Value raises their change handlers, which set DisLevel to the same value;
        /// the equality guard makes those calls return at once and ends the round trip.
        /// </summary>
        private int DisLevel
        {
            get
            {
                return _disLevel;
            }
            set
            {
                if (_disLevel != value)
                {
                    _disLevel = value;

                    txtDisLevel.Text = _disLevel.ToString();
                    trackDisLevel.Value = _disLevel;
                    // Apply is enabled when the new value differs from the stored limit.
                    if (DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Limit != _disLevel)
                    {
                        btnApply.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Parses a whole number and clamps it to -60..24, so "30" becomes 24 and "-80" becomes
        /// -60, and always enables Apply once parsing succeeds. Text that Int16 can't parse, such
        /// as "3.5", an empty box or "40000", is replaced by the bar's value.
        /// </summary>
        private void txtbDisLevel_KeyUp(object sender, EventArgs e)
        {
            try
            {
                int dis = System.Convert.ToInt16(txtDisLevel.Text.Trim());
                if (dis > 24)
                {
                    dis = 24;
                }
                if (dis < -60)
                {
                    dis = -60;
                }
                DisLevel = dis;
                btnApply.Enabled = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                txtDisLevel.Text = trackDisLevel.Value.ToString();
            }
        }

        /// <summary>
        /// Uses the same parse and clamp without forcing Apply on, leaving DisLevel to decide that
        /// from the stored limit.
        /// </summary>
        private void txtbDisLevel_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int dis = System.Convert.ToInt16(txtDisLevel.Text.Trim());
                if (dis > 24)
                {
                    dis = 24;
                }
                if (dis < -60)
                {
                    dis = -60;
                }
                DisLevel = dis;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                txtDisLevel.Text = trackDisLevel.Value.ToString();
            }
        }
        #endregion

        #region 静音灯显示
        /// <summary>
        /// The mute display keeps the saved channel only when its stored direction matches the
        /// radio; otherwise it picks the first channel and enables Apply.
        /// </summary>
        private void rbDisMuteIn_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDisMuteIn.Checked == true)
            {
                cmbDisMuteChn.Items.Clear();
                for (int i = 1; i < BasicConfig.ModuleInfo.InChnnNum + 1; i++)
                {
                    cmbDisMuteChn.Items.Add(_szInputChn + i.ToString());
                }
                if (DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Direct != 0) //默认选中第一通道
                {
                    cmbDisMuteChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                {
                    cmbDisMuteChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Channel;
                }
            }
        }

        private void rbDisMuteOut_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDisMuteOut.Checked == true)
            {
                cmbDisMuteChn.Items.Clear();
                for (int i = 1; i < BasicConfig.ModuleInfo.OutChnnNum + 1; i++)
                {
                    cmbDisMuteChn.Items.Add(_szOutputChn + i.ToString());
                }
                // The output side again compares the stored direction with the literal 1.
                if (DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Direct != 1)//输出 //默认选中第一通道
                {
                    cmbDisMuteChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                {
                    cmbDisMuteChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Channel;
                }
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
