/*
 * Shows and edits a device's IP address, subnet mask and gateway. The constructor picks the
 * language resources, subscribes to the DevManager get and set events, and requests the current
 * settings when a device is present. The get reply fills the three boxes and saves them as a
 * baseline, and key-ups enable Apply only when a box differs from that baseline. Apply validates
 * the three values, then sends them as ASCII bytes; the set reply logs off and reports the result.
 * The handlers are detached when the form closes.
 */
using System;
using System.Globalization;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using Ixdenex.app.Configuration;
using Ixdenex.app.Forms;
using Ixdenex.app.Properties;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.Helper;
using Ixdenex.bas.Manager;

namespace Ixdenex.app.SettingForm
{

    public partial class NetCfgForm : Form
    {
        public NetCfgInfo NetcfgInfo;
        /// <summary>
        /// Resource manager and culture used for every text lookup; ChangeReource sets them before
        /// each use.
        /// </summary>
        private ResourceManager g_rs_man;
        private CultureInfo g_cul;
        
        public NetCfgForm()
        {
            InitializeComponent();
            // Must run before the GetString calls below, which would otherwise use a null resource
            // manager.
            ChangeReource();
            ControlBox = false;
            DevManager.GetNetCfged += DevManager_GetNetCfged;
            DevManager.SetNetCfged += DevManager_SetNetCfged;
            // The reply comes back through GetNetCfged, so the handler is subscribed first.
            if(DevManager.CurrentDevice!=null)
                DevManager.GetNetConfig();

            //设置控件的多语言 
            lblIp.Text = g_rs_man.GetString("NetCfgForm_IP", g_cul);
            lblGateway.Text = g_rs_man.GetString("NetCfgForm_GateWay", g_cul);
            lblMask.Text = g_rs_man.GetString("NetCfgForm_Mask", g_cul);
            button_Apply.Text = g_rs_man.GetString("NetworkCfg_Apply", g_cul);
        }

        private void ChangeReource()
        {
            // Any language value other than the three listed falls to the fr resources; the
            // culture is always the current thread's culture.
            switch (DeviceConfig.SysConfig.Language)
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

        private void DevManager_SetNetCfged(object sender, NetEventArgs e)
        {
            ChangeReource();
            // Logs off whether the set succeeded or failed; only the message differs.
            DevManager.LoginOff(); // 重新登陆
            var msg = e.Result == StrCode.REPLY_SUCCESS ? g_rs_man.GetString("MessageBox_SetNetCfgSuccess", g_cul) : g_rs_man.GetString("MessageBox_SetNetCfgFailure", g_cul);
            MessageBoxEx2.Show(msg);
        }

        private void DevManager_GetNetCfged(object sender, NetEventArgs e)
        {
            // The reply's byte arrays are decoded as ASCII, and each decoded text becomes the
            // baseline that Setbutton_SaveEnabel compares against.
            var netcfgInfo =(NetCfgInfo) e.Obj;
            ipTextBox_IP.text = Encoding.ASCII.GetString(netcfgInfo.ncIP);
            _oldIp = ipTextBox_IP.text;

            ipTextBox_Mask.text = Encoding.ASCII.GetString(netcfgInfo.ncNetMask);
            _oldMask = ipTextBox_Mask.text;

            ipTextBox_Gateway.text = Encoding.ASCII.GetString(netcfgInfo.ncGateWay);
            _oldGateway = ipTextBox_Gateway.text;
        }
        /// <summary>
        /// Until a get reply arrives these stay empty, so any non-empty box text counts as changed.
        /// </summary>
        string _oldIp = "";
        string _oldMask = "";
        string _oldGateway = "";



        private void button_Save_Click(object sender, EventArgs e)
        {
            ChangeReource();
            // A result of 0 means all three values passed; 1 to 8 selects msg[index - 1], so 3
            // shows NetCfgErrorMsg3, and codes above 8 show nothing.
            var index = NetHelper.IsValidIp(ipTextBox_IP.text, ipTextBox_Mask.text, ipTextBox_Gateway.text);
            string[] msg =
                {
                    g_rs_man.GetString("NetCfgErrorMsg1", g_cul),
                    g_rs_man.GetString("NetCfgErrorMsg2", g_cul),
                    g_rs_man.GetString("NetCfgErrorMsg3", g_cul),
                    g_rs_man.GetString("NetCfgErrorMsg4", g_cul),
                    g_rs_man.GetString("NetCfgErrorMsg5", g_cul),
                    g_rs_man.GetString("NetCfgErrorMsg6", g_cul),
                    g_rs_man.GetString("NetCfgErrorMsg7", g_cul),
                    g_rs_man.GetString("NetCfgErrorMsg8", g_cul)
                }; //定义提示消息数组
            if (index == 0)
            {
                //错误指数0则全部通过验证
                var ip = Encoding.ASCII.GetBytes(ipTextBox_IP.text);
                var mask = Encoding.ASCII.GetBytes(ipTextBox_Mask.text);
                var gateway = Encoding.ASCII.GetBytes(ipTextBox_Gateway.text);

                // The outcome is reported later through DevManager_SetNetCfged, not by this call.
                var info = new NetCfgInfo(ip, mask, gateway);
                DevManager.SetNetConfig(info);
            }
            else
            {
                if (index <= 8)
                    MessageBoxEx2.Show(msg[index - 1]);
            }
        }

        private void NetCfgForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Without this, DevManager would keep calling handlers on a closed form.
            DevManager.GetNetCfged -= DevManager_GetNetCfged;
            DevManager.SetNetCfged -= DevManager_SetNetCfged;
        }

        private void Setbutton_SaveEnabel()
        {
            // Apply is enabled when at least one box differs from its baseline; undoing every edit
            // disables it again.
            button_Apply.Enabled = _oldGateway != ipTextBox_Gateway.text ||
                                   _oldMask != ipTextBox_Mask.text ||
                                   _oldIp != ipTextBox_IP.text;
        }

        private void ipTextBox_IPKeyUp(object sender, KeyEventArgs e)
        {
            Setbutton_SaveEnabel();
        }
        /// <summary>
        /// 检测输入的网络配置是否可行
        /// </summary>
        public int CheckNetCfg(string ip, string mask, string gateway)
        {
            // Uses the same validator as Apply, returning its code without showing any message.
            var index = NetHelper.IsValidIp(ip, mask, gateway);
            return index;
        }
    }
}
