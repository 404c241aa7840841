/*
 * Edits the settings of one GPIO pin. The user picks input or output and an event type, and the
 * matching tab page is shown. UItoStruct copies that page's controls into the pin's entry in
 * DevManager.GpiOparamList and then calls SetDevGpioChnnInfo on the entry. ActiveGpiOnum picks
 * which entry is used. ActiveGpioType holds the control type code: the 1-based event index, plus
 * 128 (bit 7) when the pin is an output. LoadData asks DevManager for GPIO info and then selects
 * the active pin, and ChangeReource chooses the language resource set from the configured
 * language.
 */
using System;
using System.Windows.Forms;
using Ixdenex.bas;
using Ixdenex.bas.Manager;
using Ixdenex.app.Configuration;
using Ixdenex.gui.UserControls;
using Ixdenex.gui.Controls;
using System.ComponentModel;
using System.Resources;
using System.Threading;
using System.Globalization;
using Ixdenex.app.Langs;

namespace Ixdenex.app.SettingForm
{
    public partial class GpioDForm : Form
    {
        /// <summary>
        /// Fills the active pin's entry from the form. It first sets the fields every type shares,
        /// then only the fields for the chosen control type, so fields of other types keep whatever
        /// values they already had.
        /// </summary>
        void UItoStruct()
        {
            // Index is rewritten each time so the entry always carries its own list position, even
            // when that position never came from the device.
            DevManager.GpiOparamList[ActiveGpiOnum].Index = (uint)ActiveGpiOnum;
            DevManager.GpiOparamList[ActiveGpiOnum].GpioDirect = rdoGpioOut.Checked ? (uint)1 : (uint)0;
            // Onoff is simply the inverse of the disable radio: any state other than Disable
            // counts as on.
            DevManager.GpiOparamList[ActiveGpiOnum].Onoff = rdoGpioDisable.Checked ? false : true;

            // Same formula as cmbEventType_SelectedIndexChanged. An input with index 0 gives 1,
            // and an output with index 2 gives 3 + 128 = 131. With no selection (-1), the uint
            // cast in the default unchecked context wraps to 0 after the +1 (128 for an output),
            // which matches no case below.
            ActiveGpioType = (uint)cmbEventType.SelectedIndex + 1;
            if (rdoGpioOut.Checked)//Type 第7bit设置为1 - output
                ActiveGpioType += 128;
            DevManager.GpiOparamList[ActiveGpiOnum].ControlType = ActiveGpioType;
            // Input types are 1..6 and output types are 129..133. Any other value sets no
            // type-specific fields, but SetDevGpioChnnInfo is still called afterward.
            switch (ActiveGpioType) //check to put in the struct
            {
                // Input scene recall. The combo index is stored 1-based, so the first entry gives
                // Scene 1.
                case 1:
                    // In every case, if no trigger radio is checked, Trigger keeps its previous
                    // value.
                    if (rbSetSceneR.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 1; //rising
                    else if (rbSetSceneF.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 2; //falling

                    ////Scene
                    DevManager.GpiOparamList[ActiveGpiOnum].GScene.Scene = cmbSetScene.SelectedIndex + 1;
                    break;
                // Input mix routing. Both channel values are stored 0-based, straight from the
                // combo indices.
                case 2:
                    if (rdoSetMixR.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 1; //rising
                    else if (rdoSetMixF.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 2; //falling
                    else if (rdoSetMixRF.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 3; //rising /fall
                    else if (rdoSetMixFR.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 4; //fall /rising
                    ////input chanel
                    DevManager.GpiOparamList[ActiveGpiOnum].SetMix.InputChannel = cmbSetMixIn.SelectedIndex;
                    //output chanel
                    DevManager.GpiOparamList[ActiveGpiOnum].SetMix.OutputChannel = cmbSetMixOut.SelectedIndex;
                    break;
                // Input level step. Direction, up/down and channel each come from their own radio
                // or combo.
                case 3:
                    if (rdoSetLevelR.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 1; //rising
                    else if (rdoSetLevelF.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 2; //falling
                    // input or output

                    if (rdoSetLevelIn.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Direct = 0; //input
                    else if (rdoSetLevelOut.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Direct = 1; //output
                    //+1,-1
                    if (rdoSetLevelUp.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.CtrlType = 1; //up
                    else if (rdoSetLevelDown.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.CtrlType = 0; //down
                    // The step is copied straight from the trackbar value without any scaling.
                    DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Step = trackLevelStep.Value;
                    //input chn select
                    DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Channel = cmbSetLevelChn.SelectedIndex;
                    break;
                // Input mute. Like mix, it accepts all four trigger codes, and it also records
                // direction and channel.
                case 4:
                    if (rdoSetMuteR.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 1; //rising
                    else if (rdoSetMuteF.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 2; //f
                    else if (rdoSetMuteRF.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 3; //r/f
                    else if (rdoSetMuteFR.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 4; //f/r
                    //input or output
                    if (rdoSetMuteIn.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Direct = 0; //input
                    else if (rdoSetMuteOut.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Direct = 1; //output
                    //mute chn
                    DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Channel = cmbSetMuteChn.SelectedIndex;
                    break;
                // System mute has only a trigger and no parameters.
                case 5:
                    if (rdoSysMuteR.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 1; //rising
                    else if (rdoSysMuteF.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 2; //f
                    else if (rdoSysMuteRF.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 3; //r/f
                    else if (rdoSysMuteFR.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 4; //f/r
                    break;
                // Sends a user-typed command. Only Trigger is guaranteed to change here, because
                // SetCmd is written only when the text passes IsHex.
                case 6:
                    //trigger settings
                    if (rdoSetCmdR.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 1; //rising
                    else if (rdoSetCmdF.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 2; //falling
                    ////command

                    try
                    {
                        // If IsHex fails, SetCmd keeps its old Length and Cmd, and the earlier
                        // fields in this method are still written.
                        if (IsHex(this.txtSetCmd.Text))
                        {
                            // The token count comes from the trimmed text split on single spaces.
                            // For example, "01 02 03" gives 3 tokens and Length 3. Runs of spaces
                            // produce empty tokens that also count.
                            string[] array = this.txtSetCmd.Text.Trim().Split(new char[] {' '});
                            byte[] Values = new byte[array.Length];
                            // The length is capped at 32. For example, 40 tokens still give Length
                            // 32.
                            int length = Values.Length > 32 ? 32 : Values.Length;
                            DevManager.GpiOparamList[ActiveGpiOnum].SetCmd.Length = length;
                            // The bytes themselves come from StrToToByte on the untrimmed text,
                            // separately from the token count stored in Length.
                            DevManager.GpiOparamList[ActiveGpiOnum].SetCmd.Cmd = StrToToByte(this.txtSetCmd.Text);
                        }
                    }
                    catch (Exception e)
                    {
                        // Any exception from parsing is only written to the console. The method
                        // continues to SetDevGpioChnnInfo with the fields set so far.
                        Console.WriteLine(e);
                    }

                    break;
                // Output types (129 and up) use OutLevel instead of Trigger. The LH radio gives 0
                // and the HL radio gives 1. If neither is checked, OutLevel is left unchanged.
                case 129:
                    // Output scene state. It is stored 1-based, like the input scene.
                    if (rdoDisSceneLH.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 0; //low/high
                    else if (rdoDisSceneHL.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 1;
                    //scene
                    DevManager.GpiOparamList[ActiveGpiOnum].GScene.Scene = cmbDisScene.SelectedIndex + 1;
                    break;
                // Output level limit. It records direction, channel and a scaled threshold.
                case 130:
                    if (rdoDisLevelLH.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 0; //low/high
                    else if (rdoDisLevelHL.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 1;
                    //input or output
                    if (rdoDisLevelIn.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Direct = 0; //input
                    else if (rdoDisLevelOut.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Direct = 1; //output
                    //chn
                    DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Channel = cmbDisLevelChn.SelectedIndex;
                    //limit
                    DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Limit = Convert.ToInt16(this.DisLevel - 24) * 100;
                    // 24 is subtracted from DisLevel and the result is multiplied by 100. For
                    // example, 30 gives 600, 24 gives 0 and 0 gives -2400.
                    break;
                // Output mute state, with direction and 0-based channel.
                case 131:
                    if (rdoDisMuteLH.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 0; //low/high
                    else if (rdoDisMuteHL.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 1;
                    //input or output
                    if (rdoDisMuteIn.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Direct = 0; //input
                    else if (rdoDisMuteOut.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Direct = 1; //output
                    //chn
                    DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Channel = cmbDisMuteChn.SelectedIndex;

                    break;
                // Output for system mute. Only the active level is configurable.
                case 132:
                    if (rdoDisSysMuteLH.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 0; //low/high
                    else if (rdoDisSysMuteHL.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 1;
                    break;
                // Output for a fail state. Only the active level is configurable.
                case 133:
                    if (rdoDisFailLH.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 0; //low/high
                    else if (rdoDisFailHL.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 1;
                    break;
            }
            // Reached after every branch, including the no-match case and a failed command parse.
            DevManager.GpiOparamList[ActiveGpiOnum].SetDevGpioChnnInfo();
        }

        /// <summary>
        /// Runs when the input/output choice changes. It passes the output flag to ChangedGpioPara
        /// and unconditionally enables Apply.
        /// </summary>
        private void GpioInOutSet_CheckedChanged(object sender, EventArgs e)
        {
            this.ChangedGpioPara(rdoGpioOut.Checked, true);
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Shows the page of the chosen event (input events are pages 0..5, output events from page 6 on) and keeps
        /// its control type for Apply.
        /// </summary>
        private void cmbEventType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared selection (-1) is ignored, so the tab page and ActiveGpioType stay as they
            // were.
            if (cmbEventType.SelectedIndex < 0) return;
            // Output pages start at tab 6. For example, output event index 1 shows tab 7.
            myTabSet.SelectedIndex = cmbEventType.SelectedIndex + (rdoGpioOut.Checked ? 6 : 0);
            myTabSet.Visible = true;
            ActiveGpioType = (uint)cmbEventType.SelectedIndex + 1 + (rdoGpioOut.Checked ? 128U : 0U);
            // Apply is only ever enabled here, never disabled. Choosing the stored type again
            // leaves Apply as it was.
            if (ActiveGpioType != DevManager.GpiOparamList[ActiveGpiOnum].ControlType)
                btnApply.Enabled = true;
        }

        /// <summary>
        /// The control type code for the pin: 1..6 for input events and 129..133 for output events.
        /// UItoStruct and the event-type handler both write it.
        /// </summary>
        public uint ActiveGpioType;
        /// <summary>
        /// Index into DevManager.GpiOparamList. It stays 0 with the parameterless constructor.
        /// </summary>
        public int ActiveGpiOnum;
        private bool _isCtrlVorC;

        //language
        private bool _isChangedLength;
        private string _szlblGpioType;
        private string _szlblGpioDisType;
        private string _szcmbScene;
        private string _szcmbMix;
        private string _szcmbVolume;
        private string _szcmbMute;
        private string _szcmbSysMute;
        private string _szcmbCmd;

        private string _szcmbSceneDis;
        private string _szcmbLimitDis;
        private string _szcmbMuteDis;
        private string _szcmbSysMuteDis;

        //language
        private string _szInputChn;
        private string _szOutputChn;

        private string _szDefaultSceneName;
        private string _szSceneName;
        private string _szgbTriggerType;
        private string _szgbOutputLevelType;
        private string _szgbParameter;
        private string _szrdoTriggerR;
        private string _szrdoTriggerF;
        private string _szlblIn;
        private string _szlblOut;
        private string _szlblInOrOut;
        private string _szlblChnSelect;
        private string _szrdoLevelLow;
        private string _szrdoLevelHigh;
        /// <summary>
        /// The resource set and culture chosen by ChangeReource.
        /// </summary>
        private ResourceManager g_rs_man;
        private CultureInfo g_cul;
        /// <summary>
        /// Starts as an empty string, not null.
        /// </summary>
        private string _szCmdTemp = "";
        /// <summary>
        /// -1 means no index is set.
        /// </summary>
        int _customTextIndex = -1;

        private int _disLevel;
        private IContainer components = null;

        /// <summary>
        /// Designer-created controls. Each tab page pairs trigger radios (R, F, RF, FR, in that
        /// order) or level radios (LH, HL) with its parameter controls. UItoStruct reads them by
        /// the page that matches the control type.
        /// </summary>
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private TabPage tabPage7;
        private TabPage tabPage8;
        private TabPage tabPage9;
        private MyThemeLabel lblGpioCtrlType;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList cmbEventType;
        private MyTabControl myTabSet;
        private TabPage tabInPreset;
        private TabPage tabInMix;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList cmbSetScene;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList cmbSetMixOut;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList cmbSetMixIn;
        private MyThemeLabel lblSetMixOut;
        private MyThemeLabel lblSetMixIn;
        private TabPage tabInLevel;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList cmbSetLevelChn;
        private MyThemeLabel lblSetLevelStep;
        private MyThemeLabel lblSetLevelChn;
        private TabPage tabInMute;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList cmbSetMuteChn;
        private MyThemeLabel lblSetMuteChn;
        private TabPage tabInSysMute;
        private TabPage tabInCommand;
        private TextBox txtSetCmd;
        private Button btnApply;
        private TabPage tabOutPreset;
        private TabPage tabOutLevel;
        private TabPage tabOutMute;
        private TabPage tabOutSysMute;
        private MyRadioButton rdoSetLevelOut;
        private MyRadioButton rdoSetLevelIn;
        private MyThemeLabel lblSetLevelType;
        private MyRadioButton rdoSetLevelDown;
        private MyThemeLabel lblSetLevelDir;
        private MyRadioButton rdoSetLevelUp;
        private MyThemeLabel lblSetMuteDir;
        private MyRadioButton rdoSetMuteOut;
        private MyRadioButton rdoSetMuteIn;
        private MyThemeLabel lblDisScene;
        private MyThemeLabel lblDisLevel;
        private MyThemeLabel lblDisLevelDir;
        private MyRadioButton rdoDisLevelOut;
        private MyRadioButton rdoDisLevelIn;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList cmbDisLevelChn;
        private MyThemeLabel lblDisLevelChn;
        private MyThemeLabel lblDisMuteSel;
        private MyThemeLabel lblDisMuteDir;
        private MyRadioButton rdoDisMuteOut;
        private MyRadioButton rdoDisMuteIn;
        private MyRadioButton rbSetSceneF;
        private MyRadioButton rbSetSceneR;
        private MyThemeLabel label22;
        private MyRadioButton rdoSetMixFR;
        private MyRadioButton rdoSetMixRF;
        private MyRadioButton rdoSetMuteFR;
        private MyRadioButton rdoSetMuteRF;
        private MyRadioButton rdoSetLevelF;
        private MyRadioButton rdoSetLevelR;
        private Panel panel4;
        private Panel panel3;
        private TabPage tabOutSysFail;
        private MyThemeLabel label2;
        private MyRadioButton rdoSysMuteF;
        private MyRadioButton rdoSysMuteR;
        private MyRadioButton rdoSetCmdF;
        private MyRadioButton rdoSetCmdR;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList cmbDisScene;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList cmbDisMuteChn;
        private MyThemeLabel lblDisSysMuteInfo;
        private MyThemeLabel lblDisFail;
        private MyGroupBox gbPresetTrigger;
        private MyGroupBox gbPresetParam;
        private MyGroupBox gbVolumeT;
        private MyGroupBox gbVolumeP;
        private MyThemeLabel lblSetScene;
        private MyGroupBox gbMixP;
        private MyGroupBox gbMixT;
        private MyGroupBox gbDisSysFailP;
        private MyGroupBox gbMuteP;
        private MyGroupBox gbMuteT;
        private MyGroupBox gbSysMuteT;
        private MyGroupBox gbCmdP;
        private MyGroupBox gbCmdT;
        private MyGroupBox gbDisPresetP;
        private MyGroupBox gbLimitP;
        private MyGroupBox gbDisMuteP;
        private MyGroupBox gbDisSysMuteP;
        /// <summary>
        /// Its Value is stored unscaled as SetLevel.Step.
        /// </summary>
        private TrackBar trackLevelStep;
        private TrackBar trackDisLevel;
        private MyRadioButton rdoSetMixF;
        private MyRadioButton rdoSetMixR;
        private MyRadioButton rdoSetMuteF;
        private MyRadioButton rdoSetMuteR;
        private MyRadioButton rdoSysMuteFR;
        private MyRadioButton rdoSysMuteRF;
        private MyGroupBox gbDisPresetO;
        /// <summary>
        /// LH stores OutLevel 0 and HL stores OutLevel 1. The same mapping holds for every output
        /// page.
        /// </summary>
        private MyRadioButton rdoDisSceneLH;
        private MyRadioButton rdoDisSceneHL;
        private MyGroupBox gbDisMuteO;
        private MyRadioButton rdoDisMuteHL;
        private MyRadioButton rdoDisMuteLH;
        private MyGroupBox gbDisSysMuteO;
        private MyRadioButton rdoDisSysMuteHL;
        private MyRadioButton rdoDisSysMuteLH;
        private MyGroupBox gbLimitO;
        private MyRadioButton rdoDisLevelHL;
        private MyRadioButton rdoDisLevelLH;
        private MyGroupBox gbDisSysFailO;
        private MyRadioButton rdoDisFailHL;
        private MyRadioButton rdoDisFailLH;
        private Button btnGpio13;
        private Button btnGpio12;
        private Button btnGpio11;
        private Button btnGpio10;
        private Button btnGpio9;
        private Button btnGpio8;
        private MyRadioButton rdoGpioDisable;
        public UTextBox txtDisLevel;
        public UTextBox txtSetLevelStep;
        private MyGroupBox groupBox1;
        private MyThemeLabel label1;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList comboBox1;
        private MyGroupBox groupBox2;
        private MyRadioButton radioButton1;
        private MyRadioButton radioButton2;
        private MyGroupBox groupBox3;
        private MyThemeLabel label3;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList comboBox2;
        private MyGroupBox groupBox4;
        private MyRadioButton radioButton3;
        private MyRadioButton radioButton4;
        private MyGroupBox gbGpioInOutSet;
        /// <summary>
        /// rdoGpioOut is disabled for pin 0 by the channel constructor, so that pin can only be an
        /// input there.
        /// </summary>
        private MyRadioButton rdoGpioIn;
        private MyRadioButton rdoGpioOut;
        private CheckedButton checkedButton5;
        private CheckedButton checkedButton4;
        private CheckedButton checkedButton2;
        private CheckedButton checkedButton3;
        private CheckedButton checkedButton1;
        private MyThemeLabel label_Close;
        private MyThemeLabel label_InLow;
        private MyThemeLabel label_InHigh;
        private MyThemeLabel label_OutLow;
        private MyThemeLabel label_OutHigh;
        private MyGroupBox groupBox_Note;

        /// <summary>
        /// Both constructors subscribe to GetGpioed so the form refreshes when pin data arrives.
        /// </summary>
        public GpioDForm()
        {
            // InitializeComponent must run before the control settings below, because they touch
            // designer-created controls.
            InitializeComponent();
            // 95 characters fits 32 two-character tokens with 31 single spaces between them, which
            // matches the 32-byte cap in UItoStruct.
            this.txtSetCmd.MaxLength = 95;
            InitUiString();
            // The handler is attached to a DevManager event, so it stays attached after the form
            // closes unless it is removed elsewhere.
            DevManager.GetGpioed += new EventHandler<NetEventArgs>(InitGpioStateUpdate);
            this.ControlBox = false;
        }

        /// <summary>
        /// Opens the form for the pin numbered chan. Unlike the parameterless constructor, it also
        /// restricts output for pin 0 and hooks the focus and tab handlers.
        /// </summary>
        public GpioDForm(int chan)
        {
            // Set before InitializeComponent, so ActiveGpiOnum already holds the pin number when
            // the rest of this constructor runs.
            this.ActiveGpiOnum = chan;
            InitializeComponent();
            this.txtSetCmd.MaxLength = 95;
            InitUiString();
            this.rdoGpioOut.Enabled = (this.ActiveGpiOnum != 0);
            DevManager.GetGpioed += new EventHandler<NetEventArgs>(InitGpioStateUpdate);
            this.ControlBox = false;
            cmbEventType.LostFocus += CmbEventTypeLostFocus;
            myTabSet.SelectedIndexChanged += MyTabSetSelectChanged;
        }

        /// <summary>
        /// Each time the tab page changes, focus goes back to the event-type combo. The null check
        /// guards against the combo not existing.
        /// </summary>
        private void MyTabSetSelectChanged(object sender, EventArgs e)
        {
            if(this.cmbEventType!=null)
            this.cmbEventType.Focus();
        }

        /// <summary>
        /// Empty handler, attached only by the channel constructor.
        /// </summary>
        private void CmbEventTypeLostFocus(object sender, EventArgs e)
        {
        }

        
        /// <summary>
        /// Asks DevManager for GPIO info first, then selects the active pin through its click
        /// handler, passing null event args.
        /// </summary>
        public void LoadData()
        {
            DevManager.GetGpioInfo();
            GpioChnSelect_Click(ActiveGpiOnum,null);
        }

        /// <summary>
        /// Picks the language resource set from the configured language string. Each branch takes
        /// the current thread's culture, and any value other than the three listed falls through to
        /// Langs.fr.
        /// </summary>
        void ChangeReource()
        {
            switch (DeviceConfig.SysConfig.Language)
            {
                case "en-US":
                    {
                        g_rs_man = Langs.en.ResourceManager;
                        g_cul = Thread.CurrentThread.CurrentCulture;
                        break;
                    }
                case "zh-CN":
                    {
                        g_rs_man = Langs.chs.ResourceManager;
                        g_cul = Thread.CurrentThread.CurrentCulture;
                        break;
                    }
                case "zh-CHT":
                    {
                        g_rs_man = Langs.cht.ResourceManager;
                        g_cul = Thread.CurrentThread.CurrentCulture;
                        break;
                    }
                default:
                    {
                        g_rs_man = Langs.fr.ResourceManager;
                        g_cul = Thread.CurrentThread.CurrentCulture;
                        break;
                    }
            }
        }
    }
}
