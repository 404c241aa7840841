/*
 * Reads and writes two on/off USB settings of the current device, auto play and auto record. The
 * constructor builds the controls, loads localized text, subscribes to
 * DevManager.UsbPlayStatusGetted, and then sends a get request. The device's reply comes back
 * through that event and sets the radio buttons. Apply packs the checked states into a UsbConfDef
 * and sends a set command. Both requests go to DevManager.CurrentDevice.Ip through
 * Protocal.PlayUsbPlayList2, and nothing is sent while no device is current.
 */
using System;
using System.Data;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Ixdenex.app.Configuration;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.Manager;

namespace Ixdenex.app.SettingForm
{
    public partial class UsbCfgForm : Form
    {
        private System.Resources.ResourceManager g_rs_man;
        private System.Globalization.CultureInfo g_cul;
        /// <summary>
        /// UiInit must run before UsbConfGet so that the status handler is already attached when
        /// the get request goes out.
        /// </summary>
        public UsbCfgForm()
        {
            InitializeComponent();
            UiInit();
            RegisterEvent();

            UsbConfGet();
        }

        private void UiInit()
        {
            ChangeReource();
            DevManager.UsbPlayStatusGetted += new EventHandler<NetEventArgs>(DevManager_USBPlayStatusGetted);
            // Detaches the handler when the form closes, so the device manager no longer updates
            // controls on a closed form. The new delegate removes the earlier one because it has
            // the same target and method.
            this.FormClosed += (s, args) => DevManager.UsbPlayStatusGetted -= new EventHandler<NetEventArgs>(DevManager_USBPlayStatusGetted);
            groupBox1.Text = g_rs_man.GetString("USB_AutoPlay", g_cul);
            groupBox2.Text = g_rs_man.GetString("USB_AutoRec", g_cul);
            rbAutoPlayClose.Text = g_rs_man.GetString("SceneForm_Close", g_cul);
            // Both "open" buttons take their text from the resource key
            // LimiterView_ByPass_UnChecked, and both "close" buttons take theirs from
            // SceneForm_Close.
            rbAutoPlayOpen.Text = g_rs_man.GetString("LimiterView_ByPass_UnChecked", g_cul);
            rbAutoRecClose.Text = g_rs_man.GetString("SceneForm_Close", g_cul);
            rbAutoRecOpen.Text = g_rs_man.GetString("LimiterView_ByPass_UnChecked", g_cul);
            btnApply.Text = g_rs_man.GetString("GPIOForm_btnApply", g_cul);
        }
        /// <summary>
        /// Chooses the resource set from the configured language. Any value other than the three
        /// listed falls back to Langs.fr, and the culture is always the current thread's culture.
        /// </summary>
        private void ChangeReource()
        {
            string strLanguage = DeviceConfig.SysConfig.Language;
            switch (strLanguage)
            {
                case "en-US":
                    g_rs_man = Langs.en.ResourceManager;
                    g_cul = System.Threading.Thread.CurrentThread.CurrentCulture;
                    break;
                case "zh-CN":
                    g_rs_man = Langs.chs.ResourceManager;
                    g_cul = System.Threading.Thread.CurrentThread.CurrentCulture;
                    break;
                case "zh-CHT":
                    g_rs_man = Langs.cht.ResourceManager;
                    g_cul = System.Threading.Thread.CurrentThread.CurrentCulture;
                    break;
                default:
                    g_rs_man = Langs.fr.ResourceManager;
                    g_cul = System.Threading.Thread.CurrentThread.CurrentCulture;
                    break;
            }
        }


        /// <summary>
        /// Casts e.Obj to UsbPlayItem2 without a check. Only a GET_USB_CONF reply changes the UI;
        /// SET replies and other commands are ignored.
        /// </summary>
        private void DevManager_USBPlayStatusGetted(object sender, NetEventArgs e)
        {
            UsbPlayItem2 item = (UsbPlayItem2)e.Obj;
            switch (item.cmd)
            {
                case (uint)UsbPlayCmd.USB_CMD_SET_USB_CONF:

                    break;
                case (uint)UsbPlayCmd.USB_CMD_GET_USB_CONF:
                    UsbConfDef confDef = DataPack.ToStruct<UsbConfDef>(item.file);
                    // Only the value 1 means on. For example, AutoPlay 1 checks Open, while 0 or 2
                    // checks Close; each Close button is always set to the opposite of its Open
                    // button.
                    rbAutoPlayOpen.Checked = confDef.AutoPlay == 1 ? true : false;
                    rbAutoPlayClose.Checked = !rbAutoPlayOpen.Checked;
                    rbAutoRecOpen.Checked = confDef.AutoRec == 1 ? true : false;
                    rbAutoRecClose.Checked = !rbAutoRecOpen.Checked;
                    break;
                default:
                    break;
            }
        }



        private void RegisterEvent()
        {
            rbAutoPlayClose.CheckedChanged += new EventHandler(RbAutoPlayCloseChanged);
            rbAutoPlayOpen.CheckedChanged += new EventHandler(RbAutoPlayOpenChanged);
            rbAutoRecOpen.CheckedChanged += new EventHandler(RbAutoRecOpenChanged);
            rbAutoRecClose.CheckedChanged += new EventHandler(RbAutoRecPlayChanged);

        }

        void RbAutoRecPlayChanged(object sender, EventArgs e)
        {
        }

        void RbAutoRecOpenChanged(object sender, EventArgs e)
        {
        }

        void RbAutoPlayOpenChanged(object sender, EventArgs e)
        {
        }

        void RbAutoPlayCloseChanged(object sender, EventArgs e)
        {
        }


        private void btnApply_Click(object sender, EventArgs e)
        {
            // With no current device the click does nothing and shows no message.
            if (null == DevManager.CurrentDevice)
            {
                return;
            }
            UsbPlayItem2 item = new UsbPlayItem2();
            UsbConfDef confDef = new UsbConfDef();
            // Stores 1 when Open is checked and 0 otherwise, the same encoding the GET reply is
            // read with.
            confDef.AutoPlay = rbAutoPlayOpen.Checked ? 1 : 0;
            confDef.AutoRec = rbAutoRecOpen.Checked ? 1 : 0;
            item.cmd = (uint)UsbPlayCmd.USB_CMD_SET_USB_CONF;
            item.file = new byte[1000];
            item.file = DataPack.ToBytes(confDef);
            item.fpos = 0;
            item.duration = 0xffffffff;
            Protocal.PlayUsbPlayList2(DevManager.CurrentDevice.Ip, item);
        }

        /// <summary>
        /// Sends a request with only cmd set. The answer is not returned here;
        /// DevManager_USBPlayStatusGetted handles it.
        /// </summary>
        private void UsbConfGet()
        {
            if (null != DevManager.CurrentDevice)
            {
                UsbPlayItem2 item = new UsbPlayItem2();
                item.cmd = (uint)UsbPlayCmd.USB_CMD_GET_USB_CONF;
                Protocal.PlayUsbPlayList2(DevManager.CurrentDevice.Ip, item);
            }
        }
    }
}
