/*
 * Edits the settings of one GPIO channel in a window and writes them into that channel's entry in
 * the shared DevManager.GpiOparamList. A constructor builds the UI and subscribes to
 * DevManager.GetGpioed, and LoadData then requests GPIO info and selects the active channel.
 * Choosing the direction and event type picks a tab page and a control type code: the event index
 * plus one, with 128 added for output. UItoStruct reads the matching page's controls into the
 * entry, handling codes 1 to 6 and 129 to 133, and always ends by calling SetDevGpioChnnInfo.
 */
namespace Ixdenex.app.SettingForm
{
    using System;
    using Ixdenex.bas.Manager;
    using System.Windows.Forms;
    using Ixdenex.bas.Configuration;
    using System.Resources;
    using Ixdenex.app.Configuration;
    using System.Globalization;
    using Ixdenex.app;
    using Ixdenex.app.Langs;
    using System.Threading;
    using Ixdenex.gui.UserControls;

    public partial class GpioForm : Form
    {
        // Fields
        public int ActiveGpiOnum;
        /// <summary>
        /// Control type code built from the event list index plus one, with 128 added for output.
        /// For example, output with index 1 gives 130, the output limit case in UItoStruct.
        /// </summary>
        public uint ActiveGpioType;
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
        /// Chosen by ChangeReource from the configured language.
        /// </summary>
        private ResourceManager g_rs_man = null;
        private CultureInfo g_cul = null;  
        
        private bool _isCtrlVorC = false;
        private int _disLevel = 0;


        private System.ComponentModel.IContainer components = null;

        // Methods
        public GpioForm()
        {
            this.InitializeComponent();
            // Thirty-two two-digit hex bytes with single spaces between them take 32 * 2 + 31 = 95
            // characters, which matches the 32-byte cap in the command case of UItoStruct.
            this.txtSetCmd.MaxLength = 95;
            this.InitUiString();
            // Both constructors subscribe to GetGpioed, so the device's answer refreshes the page.
            DevManager.GetGpioed += new EventHandler<NetEventArgs>(this.InitGpioStateUpdate);
            this.ControlBox = false;
        }

        /// <summary>
        /// Stores the channel before InitializeComponent runs. Unlike the parameterless
        /// constructor, it also disables output for channel 0 and wires the tab and event list
        /// handlers.
        /// </summary>
        public GpioForm(int chan)
        {
            this.ActiveGpiOnum = chan;
            this.InitializeComponent();
            this.txtSetCmd.MaxLength = 95;
            this.InitUiString();
            // Channel 0 can only be set as an input here, because its output radio stays disabled.
            this.rdoGpioOut.Enabled = ActiveGpiOnum != 0;
            DevManager.GetGpioed += new EventHandler<NetEventArgs>(this.InitGpioStateUpdate);
            this.ControlBox = false;
            this.cmbEventType.LostFocus += new System.EventHandler(this.CmbEventTypeLostFocus);
            this.myTabSet.SelectedIndexChanged += new System.EventHandler(this.MyTabSetSelectChanged);
        }

        void MyTabSetSelectChanged(object sender, System.EventArgs e)
        {
            // Whenever the tab page changes, focus moves back to the event type list.
            if (cmbEventType != null) cmbEventType.Focus();
        }

        void CmbEventTypeLostFocus(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Call this after construction to fill the page.
        /// </summary>
        public void LoadData()
        {
            DevManager.GetGpioInfo();
            // The channel number is passed as the sender argument, so the click handler receives
            // an int rather than a control.
            this.GpioChnSelect_Click(this.ActiveGpiOnum, null);
        }

        /// <summary>
        /// Picks the resource set from DeviceConfig.SysConfig.Language by exact string match. Any
        /// unlisted language falls back to the fr resources. Every branch takes the culture from
        /// the current thread.
        /// </summary>
        private void ChangeReource()
        {
            switch (DeviceConfig.SysConfig.Language)
            {
                case "en-US":
                    g_rs_man = en.ResourceManager;
                    g_cul = Thread.CurrentThread.CurrentCulture;
                    break;
                case "zh-CN":
                    g_rs_man = chs.ResourceManager;
                    g_cul = Thread.CurrentThread.CurrentCulture;
                    break;
                case "zh-CHT":
                    g_rs_man = cht.ResourceManager;
                    g_cul = Thread.CurrentThread.CurrentCulture;
                    break;
                default:
                    g_rs_man = fr.ResourceManager;
                    g_cul = Thread.CurrentThread.CurrentCulture;
                    break;
            }
        }

        private string _szCmdTemp = "";
        private int _customTextIndex = -1;
        /// <summary>
        /// Copies the current UI state into the active channel's GpiOparamList entry and then sends
        /// it with SetDevGpioChnnInfo. The common fields are written first and the type-specific
        /// fields after. A field whose radio group has nothing checked keeps the value the entry
        /// already held.
        /// </summary>
        private void UItoStruct()
        {
            // The entry's Index is set to the position it occupies in the list.
            DevManager.GpiOparamList[this.ActiveGpiOnum].Index = (uint)this.ActiveGpiOnum;
            DevManager.GpiOparamList[this.ActiveGpiOnum].GpioDirect = rdoGpioOut.Checked ? 1U : 0U;
            // A checked Disable radio turns the channel off, but the remaining fields are still
            // written and sent.
            DevManager.GpiOparamList[this.ActiveGpiOnum].Onoff = !this.rdoGpioDisable.Checked;

            // This is recomputed here rather than taken from the SelectedIndexChanged handler, so
            // the switch always matches the controls as they are now.
            this.ActiveGpioType = (uint)(this.cmbEventType.SelectedIndex + 1);
            if (this.rdoGpioOut.Checked)
                this.ActiveGpioType += 128;

            DevManager.GpiOparamList[this.ActiveGpiOnum].ControlType = this.ActiveGpioType;

            switch (ActiveGpioType)
            {
                // Input scene has only rising (1) and falling (2) triggers. Mix, mute and system
                // mute also have the two-edge codes 3 and 4.
                case 1: //scene
                    if (this.rbSetSceneR.Checked)
                    {
                        DevManager.GpiOparamList[this.ActiveGpiOnum].Trigger = 1;
                    }
                    else if (this.rbSetSceneF.Checked)
                    {
                        DevManager.GpiOparamList[this.ActiveGpiOnum].Trigger = 2;
                    }
                    // Scene numbers start at 1. The first list entry stores 1, and an empty
                    // selection (-1) stores 0.
                    DevManager.GpiOparamList[this.ActiveGpiOnum].GScene.Scene = this.cmbSetScene.SelectedIndex + 1;
                    break;

                case 2: //output mix
                    if (this.rdoSetMixR.Checked)
                        DevManager.GpiOparamList[this.ActiveGpiOnum].Trigger = 1;
                    else if (this.rdoSetMixF.Checked)
                        DevManager.GpiOparamList[this.ActiveGpiOnum].Trigger = 2;
                    else if (this.rdoSetMixRF.Checked)
                        DevManager.GpiOparamList[this.ActiveGpiOnum].Trigger = 3;
                    else if (this.rdoSetMixFR.Checked)
                        DevManager.GpiOparamList[this.ActiveGpiOnum].Trigger = 4;
                    
                    // Channels are stored as zero-based list indices, and an empty selection
                    // stores -1.
                    DevManager.GpiOparamList[this.ActiveGpiOnum].SetMix.InputChannel = this.cmbSetMixIn.SelectedIndex;
                    DevManager.GpiOparamList[this.ActiveGpiOnum].SetMix.OutputChannel = this.cmbSetMixOut.SelectedIndex;
                    break;

                case 3:  //level
                    if (this.rdoSetLevelR.Checked)
                        DevManager.GpiOparamList[this.ActiveGpiOnum].Trigger = 1;
                    else if (this.rdoSetLevelF.Checked)
                        DevManager.GpiOparamList[this.ActiveGpiOnum].Trigger = 2;

                    if (this.rdoSetLevelIn.Checked)
                        DevManager.GpiOparamList[this.ActiveGpiOnum].SetLevel.Direct = 0;
                    else if (this.rdoSetLevelOut.Checked)
                        DevManager.GpiOparamList[this.ActiveGpiOnum].SetLevel.Direct = 1;

                    // CtrlType is 1 for up and 0 for down. Step comes straight from the trackbar
                    // value.
                    if (this.rdoSetLevelUp.Checked)
                        DevManager.GpiOparamList[this.ActiveGpiOnum].SetLevel.CtrlType = 1;
                    else if (this.rdoSetLevelDown.Checked)
                        DevManager.GpiOparamList[this.ActiveGpiOnum].SetLevel.CtrlType = 0;

                    DevManager.GpiOparamList[this.ActiveGpiOnum].SetLevel.Step = this.trackLevelStep.Value;
                    DevManager.GpiOparamList[this.ActiveGpiOnum].SetLevel.Channel = this.cmbSetLevelChn.SelectedIndex;
                    break;

                case 4: //Mute
                    if (this.rdoSetMuteR.Checked)
                        DevManager.GpiOparamList[this.ActiveGpiOnum].Trigger = 1;
                    else if (this.rdoSetMuteF.Checked)
                        DevManager.GpiOparamList[this.ActiveGpiOnum].Trigger = 2;
                    else if (this.rdoSetMuteRF.Checked)
                        DevManager.GpiOparamList[this.ActiveGpiOnum].Trigger = 3;
                    else if (this.rdoSetMuteFR.Checked)
                        DevManager.GpiOparamList[this.ActiveGpiOnum].Trigger = 4;

                    if (this.rdoSetMuteIn.Checked)
                        DevManager.GpiOparamList[this.ActiveGpiOnum].SetMute.Direct = 0;
                    else if (this.rdoSetMuteOut.Checked)
                        DevManager.GpiOparamList[this.ActiveGpiOnum].SetMute.Direct = 1;

                    DevManager.GpiOparamList[this.ActiveGpiOnum].SetMute.Channel = this.cmbSetMuteChn.SelectedIndex;
                    break;

                case 5: //SYSMute

                    if (this.rdoSysMuteR.Checked)
                        DevManager.GpiOparamList[this.ActiveGpiOnum].Trigger = 1;
                    else if (this.rdoSysMuteF.Checked)
                        DevManager.GpiOparamList[this.ActiveGpiOnum].Trigger = 2;
                    else if (this.rdoSysMuteRF.Checked)
                        DevManager.GpiOparamList[this.ActiveGpiOnum].Trigger = 3;
                    else if (this.rdoSysMuteFR.Checked)
                        DevManager.GpiOparamList[this.ActiveGpiOnum].Trigger = 4;
                    break;

                case 6: //cmd
                    if (this.rdoSetCmdR.Checked)
                        DevManager.GpiOparamList[this.ActiveGpiOnum].Trigger = 1;
                    else if (this.rdoSetCmdF.Checked)
                        DevManager.GpiOparamList[this.ActiveGpiOnum].Trigger = 2;

                    // When IsHex rejects the text, nothing in the command is changed. Any
                    // exception is only written to the console, and SetDevGpioChnnInfo still runs
                    // below.
                    try
                    {
                        if (this.IsHex(this.txtSetCmd.Text))
                        {
                            string[] str = this.txtSetCmd.Text.Trim().Split(new char[] { ' ' });
                            byte[] shellcmd = new byte[str.Length];
                            // The stored length counts space-separated tokens, capped at 32. For
                            // example, "01 0A FF" stores 3, and 40 tokens store 32.
                            int cmdlength = shellcmd.Length > 32 ? 32 : shellcmd.Length;

                            DevManager.GpiOparamList[this.ActiveGpiOnum].SetCmd.Length = cmdlength;
                            // The byte array comes from a separate parse of the full text, not
                            // from the token array counted above.
                            DevManager.GpiOparamList[this.ActiveGpiOnum].SetCmd.Cmd = StrToToByte(this.txtSetCmd.Text);
                        }
                    }
                    catch (Exception exception)
                    {
                        Console.WriteLine(exception);
                    }
                    break;

                case 129: //out scene
                    // For the output types, OutLevel is 0 for the LH radio and 1 for the HL radio.
                    if (this.rdoDisSceneLH.Checked)
                        DevManager.GpiOparamList[this.ActiveGpiOnum].OutLevel = 0;
                    else if (this.rdoDisSceneHL.Checked)
                        DevManager.GpiOparamList[this.ActiveGpiOnum].OutLevel = 1;

                    // Uses the same plus-one scene numbering as the input scene case.
                    DevManager.GpiOparamList[this.ActiveGpiOnum].GScene.Scene = this.cmbDisScene.SelectedIndex + 1;
                    break;
                case 130:  //out limit
                    if (this.rdoDisLevelLH.Checked)
                        DevManager.GpiOparamList[this.ActiveGpiOnum].OutLevel = 0;
                    else if (this.rdoDisLevelHL.Checked)
                        DevManager.GpiOparamList[this.ActiveGpiOnum].OutLevel = 1;

                    if (this.rdoDisLevelIn.Checked)
                        DevManager.GpiOparamList[this.ActiveGpiOnum].DisLevel.Direct = 0;
                    else if (this.rdoDisLevelOut.Checked)
                        DevManager.GpiOparamList[this.ActiveGpiOnum].DisLevel.Direct = 1;
                    DevManager.GpiOparamList[this.ActiveGpiOnum].DisLevel.Channel = this.cmbDisLevelChn.SelectedIndex;

                    // The limit is offset by 24 and then scaled by 100. For example, a DisLevel of
                    // 8 gives -16, which is stored as -1600. Convert.ToInt16 throws
                    // OverflowException when the difference falls outside the short range, and
                    // nothing in this case catches it.
                    short tmpLevel = Convert.ToInt16(this.DisLevel - 24);
                    int i16_Limit = tmpLevel * 100;                    

                    DevManager.GpiOparamList[this.ActiveGpiOnum].DisLevel.Limit = i16_Limit;
                    break;

                case 131:  //out mute
                    if (this.rdoDisMuteLH.Checked)
                        DevManager.GpiOparamList[this.ActiveGpiOnum].OutLevel = 0;
                    else if (this.rdoDisMuteHL.Checked)
                        DevManager.GpiOparamList[this.ActiveGpiOnum].OutLevel = 1;

                    if (this.rdoDisMuteIn.Checked)
                        DevManager.GpiOparamList[this.ActiveGpiOnum].DisMute.Direct = 0;
                    else if (this.rdoDisMuteOut.Checked)
                        DevManager.GpiOparamList[this.ActiveGpiOnum].DisMute.Direct = 1;

                    DevManager.GpiOparamList[this.ActiveGpiOnum].DisMute.Channel = this.cmbDisMuteChn.SelectedIndex;
                    break;

                case 132: //out SYSMute
                    if (this.rdoDisSysMuteLH.Checked)
                        DevManager.GpiOparamList[this.ActiveGpiOnum].OutLevel = 0;
                    else if (this.rdoDisSysMuteHL.Checked)
                        DevManager.GpiOparamList[this.ActiveGpiOnum].OutLevel = 1;
                    break;

                case 133://out syfail
                    if (this.rdoDisFailLH.Checked)
                        DevManager.GpiOparamList[this.ActiveGpiOnum].OutLevel = 0;
                    else if (this.rdoDisFailHL.Checked)
                        DevManager.GpiOparamList[this.ActiveGpiOnum].OutLevel = 1;
                    break;
            }
            // This runs for every control type, including codes with no case, so the common fields
            // set above are always sent.
            DevManager.GpiOparamList[this.ActiveGpiOnum].SetDevGpioChnnInfo();
        }

        void GpioInOutSet_CheckedChanged(object sender, System.EventArgs e)
        {
            // The current direction is passed on with a second argument of true. Apply is then
            // enabled even if the direction did not actually change.
            ChangedGpioPara(rdoGpioOut.Checked, true);
            this.btnApply.Enabled = true;
        }

        /// <summary>
        /// Shows the page of the chosen event (input events are pages 0..5, output events from page 6 on) and keeps
        /// its control type for Apply.
        /// </summary>
        private void cmbEventType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbEventType.SelectedIndex < 0) return;
            // For example, output with event index 2 shows page 8, and input with event index 2
            // shows page 2.
            myTabSet.SelectedIndex = cmbEventType.SelectedIndex + (rdoGpioOut.Checked ? 6 : 0);
            myTabSet.Visible = true;
            // This uses the same formula as UItoStruct, so the comparison below sees the code that
            // Apply would store.
            ActiveGpioType = (uint)cmbEventType.SelectedIndex + 1 + (rdoGpioOut.Checked ? 128U : 0U);
            // Apply is enabled only when the type differs from the entry's stored value. It is not
            // disabled again when the type matches.
            if (ActiveGpioType != DevManager.GpiOparamList[ActiveGpiOnum].ControlType)
                btnApply.Enabled = true;
        }

        private void GpioForm_Load(object sender, EventArgs e)
        {
        }
    }
}
