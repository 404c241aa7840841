/*
 * Builds a settings page for a Dante device: it sends read requests for latency and device name,
 * shows the replies, and sends new latency, name and reset commands through DantePresenters.
 * Replies arrive through DevManager.DanteEvent and DResHandle routes each reply by its sub-message
 * code. The latency combo's item order is the shared key between the reply handler and the apply
 * handlers: index 0 to 4 stands for 250, 500, 1000, 2000 and 5000 microseconds. Apply buttons are
 * disabled while a command is pending and come back on either with the reply or with a 3-second
 * timer tick.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Ixdenex.app.Configuration;
using Ixdenex.app.Forms;
using Ixdenex.app.Langs;
using Ixdenex.app.Presenters;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.Manager;
using Ixdenex.gui.Controls;
using Ixdenex.gui.Controls.MyDropDownList;
using static Ixdenex.app.Presenters.DantePresenters;

namespace Ixdenex.app.SettingForm
{
    public partial class DanteDev : Form
    {
        /// <summary>
        /// Last name text that passed validation, restored when an edit is rejected.
        /// </summary>
        private string _param1;
        private ResourceManager g_rs_man;
        private CultureInfo g_cul;
        /// <summary>
        /// Matches any run of characters other than ASCII letters, digits and hyphen, so any match
        /// means the name is invalid.
        /// </summary>
        private readonly string _pattern = @"[^A-Za-z0-9\-]+";
        private List<byte> _localBuf =new List<byte>();
        /// <summary>
        /// Order matters: controls must exist before UiInit fills them, and the subscription is
        /// made before InfoGet so the replies to its requests reach DResHandle.
        /// </summary>
        public DanteDev()
        {
            InitializeComponent();
            FormClosing += UnRegistEvent;
            UiInit();
            RegistEvent();
            InfoGet();
        }

        /// <summary>
        /// Detaches from DevManager on closing so later device replies no longer call into the
        /// closed form.
        /// </summary>
        private void UnRegistEvent(object sender, FormClosingEventArgs e)
        {
            DevManager.DanteEvent -= DResHandle;
        }

        private void InfoGet()
        {
            DantePresenters.DanteGetLatency();
            DantePresenters.DanteGetDevName();
        }

        /// <summary>
        /// Picks the string table from the configured language, falling back to the fr table for
        /// any other value; the culture is always the current thread's. Handlers call it again
        /// before reading strings.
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

        /// <summary>
        /// Items must be added in this order because the latency handlers map index 0..4 to
        /// 250..5000 by position.
        /// </summary>
        private void UiInit()
        {
            ChangeReource();
            reNameBox.Text = g_rs_man.GetString("Dante_R_Dev", g_cul);
            sRateBox.Text = g_rs_man.GetString("Dante_S_Rate", g_cul);
            EncBox.Text = g_rs_man.GetString("Dante_Encoding", g_cul);
            ResetBox.Text = g_rs_man.GetString("Dante_Reset_Dev", g_cul);

            labelCur.Text = g_rs_man.GetString("Dante_Cur", g_cul);
            labelEncoding.Text = g_rs_man.GetString("Dante_Encoding", g_cul)+":";
            labelSrate.Text = g_rs_man.GetString("Dante_S_Rate", g_cul) + ":";

            btnApply3.Text = g_rs_man.GetString("GPIOForm_btnApply", g_cul);
            btnApply4.Text = g_rs_man.GetString("GPIOForm_btnApply", g_cul);
            LatencyBox.Text = g_rs_man.GetString("Dante_latency", g_cul);
            btnReboot.Text = g_rs_man.GetString("Dante_Reboot", g_cul);
            labellatency.Text = g_rs_man.GetString("Dante_latency2", g_cul);
            btnClear.Text = g_rs_man.GetString("DanteDev_Clear", g_cul);
            labellatency.Text = g_rs_man.GetString("DanteDev_Latency", g_cul);

            // Stays empty until a latency reply arrives.
            labelCurV.Text = "";

            cmblatency.Items.Add("250"+g_rs_man.GetString("Dante_USec", g_cul));
            cmblatency.Items.Add("500" + g_rs_man.GetString("Dante_USec", g_cul));
            cmblatency.Items.Add("1" + g_rs_man.GetString("Dante_MSec", g_cul));
            cmblatency.Items.Add("2" + g_rs_man.GetString("Dante_MSec", g_cul));
            cmblatency.Items.Add("5" + g_rs_man.GetString("Dante_MSec", g_cul));
        }

        /// <summary>
        /// Keeps the name to at most 15 characters of letters, digits and hyphens. An edit that
        /// adds a bad character or reaches 16 characters restores _param1. For example, with
        /// _param1 "ab", typing "_" gives "ab_", the pattern matches, and the box reverts to "ab"
        /// with the caret at the end. Blank or whitespace-only text clears both the box and
        /// _param1.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (dNameBox.Text.Trim() == "")
            {
                dNameBox.Text = "";
                _param1 = "";
            }
            else
            {
                Match m = Regex.Match(dNameBox.Text, _pattern);
                if (m.Success || dNameBox.Text.Length >= 16)
                {
                    // Assigning Text re-raises TextChanged; the restored value passes the checks,
                    // so the second pass just stores it again.
                    dNameBox.Text = _param1;
                    dNameBox.SelectionStart = dNameBox.Text.Length;
                }
                else
                {
                    _param1 = dNameBox.Text;
                }
            }
        }

        private void RegistEvent()
        {
            DevManager.DanteEvent += DResHandle;
            btnClear.Click += ConfigClear;
            dNameBox.TextChanged += textBox1_TextChanged;
        }

        private void ConfigClear(object sender, EventArgs e)
        {
            ClearForm frm = new ClearForm();
            frm.ShowDialog();
        }

        /// <summary>
        /// GetInfoRsp and RebootRsp lead to no visible change; codes not listed are ignored.
        /// </summary>
        private void DResHandle(object sender, NetEventArgs e)
        {
            switch ((EMsgDante)e.MsgSub)
            {
                case EMsgDante.GetInfoRsp:
                    DanteGetInfoHandle(e);
                    break;
                case EMsgDante.RebootRsp:                    
                    break;
                case EMsgDante.GetLcyRsp:
                    DanteLcyGetHandle(e);
                    break;
                case EMsgDante.SetLcyRsp:
                    DanteSetRLcyHandle(e);
                    break;
                case EMsgDante.GetDevNameRsp:
                    DanteGetDevName(e);
                    break;
                case EMsgDante.SetDevNameRsp:
                    DanteSetDevName(e);
                    break;
            }
        }

        /// <summary>
        /// Re-enables the latency button as soon as a set reply comes back, whatever its result.
        /// </summary>
        private void DanteSetRLcyHandle(NetEventArgs e)
        {
            btnApply3.Enabled = true;
        }

        private void DanteGetDevName(NetEventArgs e)
        {
            if (e.Result == StrCode.Success)
            {
                byte[] val = (byte[])e.Obj;
                // Only a successful reply updates the box, and the raw payload goes through
                // GetValBytes before UTF-8 decoding.
                dNameBox.Text = Encoding.UTF8.GetString(GetValBytes(val));
            }
        }

        private void DanteGetInfoHandle(NetEventArgs e)
        {
            if (e.Result == StrCode.Success)
            {

            }
        }
        /// <summary>
        /// Turns a reported latency back into a combo index and a label; for example, 1000 selects
        /// index 2 and shows "1" plus the millisecond suffix. Values outside the five listed ones
        /// leave both unchanged.
        /// </summary>
        private void DanteLcyGetHandle(NetEventArgs danteResArgs)
        {
            ChangeReource();
            if (danteResArgs.Result == StrCode.Success)
            {
                DanteRxLatency rxLatency = (DanteRxLatency)danteResArgs.Obj;
                switch (rxLatency.Latency)
                {
                    case 250:
                        cmblatency.SelectedIndex = 0;
                        labelCurV.Text = "250" + g_rs_man.GetString("Dante_USec", g_cul);
                        break;
                    case 500:
                        cmblatency.SelectedIndex = 1;
                        labelCurV.Text = "500" + g_rs_man.GetString("Dante_USec", g_cul);
                        break;
                    case 1000:
                        cmblatency.SelectedIndex = 2;
                        labelCurV.Text = "1" + g_rs_man.GetString("Dante_MSec", g_cul);
                        break;
                    case 2000:
                        cmblatency.SelectedIndex = 3;
                        labelCurV.Text = "2" + g_rs_man.GetString("Dante_MSec", g_cul);
                        break;
                    case 5000:
                        cmblatency.SelectedIndex = 4;
                        labelCurV.Text = "5" + g_rs_man.GetString("Dante_MSec", g_cul);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// The button is re-enabled on any reply; the box is rewritten only on success.
        /// </summary>
        private void DanteSetDevName(NetEventArgs danteResArgs)
        {
            if (danteResArgs.Result == StrCode.Success)
            {
                byte[] val = (byte[])danteResArgs.Obj;
                dNameBox.Text = Encoding.UTF8.GetString(val);
            }
            btnApply4.Enabled = true;
        }

        /// <summary>
        /// Sends the name as currently shown and disables the button until the reply or the next
        /// timerSet tick.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
                DantePresenters.DanteSetDevName(dNameBox.Text);
                btnApply4.Enabled = false;
            timerSet.Start();
        }

        /// <summary>
        /// Nothing is sent unless the user answers Yes; the reset request carries Mode 0.
        /// </summary>
        private void btnReboot_Click(object sender, EventArgs e)
        {
            ChangeReource();

            DialogResult msg = MessageBoxEx2.Show(g_rs_man.GetString("Dante_RebootTip", g_cul), "", MessageBoxButtons.YesNo);
            if (DialogResult.Yes == msg)
            {
                DanteSysReset info = new DanteSysReset();
                info.Mode = 0;
                DantePresenters.DanteReset(info);
            }
        }

        /// <summary>
        /// Builds a latency request from the combo selection and sends it; with no selection (index
        /// -1) it returns without sending.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            DanteRxLatency lt = new DanteRxLatency();
            switch (cmblatency.SelectedIndex)
            {
                case 0:
                    lt.Latency = 250;
                    break;
                case 1:
                    lt.Latency = 500;
                    break;
                case 2:
                    lt.Latency = 1000;
                    break;
                case 3:
                    lt.Latency = 2000;
                    break;
                case 4:
                    lt.Latency = 5000;
                    break;
                default:
                    return;
            }
            DantePresenters.DanteSetLatency(lt);
        }

        /// <summary>
        /// Same index-to-microsecond mapping as the reply handler in reverse; for example, index 3
        /// sends 2000. With no selection, nothing is sent and the button stays enabled.
        /// </summary>
        private void btnApply3_Click(object sender, EventArgs e)
        {
            DanteRxLatency lt = new DanteRxLatency();
            switch (cmblatency.SelectedIndex)
            {
                case 0:
                    lt.Latency = 250;
                    break;
                case 1:
                    lt.Latency = 500;
                    break;
                case 2:
                    lt.Latency = 1000;
                    break;
                case 3:
                    lt.Latency = 2000;
                    break;
                case 4:
                    lt.Latency = 5000;
                    break;
                default:
                    return;
            }
            DantePresenters.DanteSetLatency(lt);
            btnApply3.Enabled = false;
            // timer1 ticks every 3000 ms, so the button comes back after about 3 seconds even when
            // no reply arrives.
            timer1.Start();
        }

        /// <summary>
        /// The timer is not stopped here, so it keeps ticking; each tick only re-enables the button
        /// if it is still disabled.
        /// </summary>
        private void timerSet_Tick(object sender, EventArgs e)
        {
            if(btnApply4.Enabled==false)
                btnApply4.Enabled = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (btnApply3.Enabled == false)
                btnApply3.Enabled = true;
        }
    }
}
