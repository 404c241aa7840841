/*
 * Menu, keyboard and window event handlers for the main form. File commands pick a path through a
 * dialog, then use the lower-cased extension to choose a DevManager call: a connected device gets
 * the scene uploaded, otherwise the offline vertex is loaded or saved. MainForm_Resize lays out
 * the row of panels under _panelDetail from left to right (input, play, TEL, USB, output) and
 * places the quick panels at its edges. Panel_Play_VisibleChanged and toolStrip_USB_Click rerun
 * that layout whenever the panel set changes. Closing logs off in FormClosing, and FormClosed then
 * ends the whole process.
 */
namespace Ixdenex.app
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Resources;
    using System.Windows.Forms;
    using Ixdenex.app.Configuration;
    using Ixdenex.app.Forms;
    using Ixdenex.app.Lib;
    using Ixdenex.app.ThemeForm;
    using Ixdenex.app.View.SimpleView;
    using Ixdenex.bas.Configuration;
    using Ixdenex.bas.Core;
    using Ixdenex.bas.Manager;
    using Ixdenex.gui.Lib;
    using Ixdenex.gui.UserControls;

    public partial class MainForm : Form
    {
        private void OpenSubMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog()
            {
                Filter=string.Concat(new object[] { g_rs_man.GetString("MainForm_SceneFile", g_cul), "(*.dat)|*.dat" })
            };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                FileInfo info = new FileInfo(dialog.FileName);
                // The extension is lower-cased so ".DAT" also matches; any extension other than
                // .xml or .dat falls through and nothing is loaded.
                switch (info.Extension.ToLower())
                {
                    case ".xml":
                        DevManager.CurrentVertex.LoadXml(BasicConfig.ModuleInfo.TopoKey, dialog.FileName, false);
                        break;

                    case ".dat":
                        try
                        {
                            // With a device present, the file goes into that device's current
                            // scene number; otherwise it is loaded into the offline vertex. A
                            // failure in either branch shows the data error message, while the
                            // .xml branch has no catch.
                            if (DevManager.CurrentDevice != null)
                            {
                                int currSceneNum = DevManager.CurrentDevice.CurrSceneNum;
                                DevManager.CurrentPresetInfo.UpLoad(currSceneNum, dialog.FileName, BasicConfig.ModuleInfo.TopoKey);
                            }
                            else
                            {
                                DevManager.CurrentVertex.Load(BasicConfig.ModuleInfo.TopoKey, dialog.FileName, false);
                            }
                        }
                        catch
                        {
                            MessageBoxEx2.Show(g_rs_man.GetString("Error_Data", g_cul));
                        }
                        break;
                }
            }
        }

        private void PanelMenuItem_Click(object sender, EventArgs e)
        {
            // Both PanelForm constructor arguments are 0x20 (32) for IsDante1616 modules and 0x10
            // (16) for all others; the form opens modally, owned by this window.
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                PanelForm form = new PanelForm(0x20, 0x20);
                form.ShowDialog(this);
            }
            else
            {
                PanelForm form2 = new PanelForm(0x10, 0x10);
                form2.ShowDialog(this);
            }
        }

        private void RegisterSubMenuItem_Click(object sender, EventArgs e)
        {
            RegisterForm form = new RegisterForm();
            form.ShowDialog();
        }

        private void SaveSubMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog()
            {
                Filter=string.Concat(new object[] { g_rs_man.GetString("MainForm_SceneFile", g_cul), "(*.dat)|*.dat" })
            };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                FileInfo info = new FileInfo(dialog.FileName);
                string extension = info.Extension.ToLower();
                // The two checks are independent, so an extension matching neither saves nothing.
                if (extension == ".xml")
                {
                    DevManager.CurrentVertex.SaveToXmlFile(dialog.FileName);
                }
                if (extension == ".dat")
                {
                    DevManager.CurrentVertex.Save(dialog.FileName);
                }
            }
        }

        private void UpgradeSubMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog()
            {
                Filter=g_rs_man.GetString("MainForm_UpgradeFile", g_cul)
            };
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                // EndsWith here is case-sensitive, so a name ending in ".UPD" takes the file-type
                // error path.
                if (dialog.FileName.EndsWith(".upd"))
                {
                    // The keep-alive limit is changed before UpgradeDev starts; the Upgrading
                    // dialog then blocks until it is closed.
                    SubDevice.MAX_KEEP_ALIVE_TIME = 600000;
                    DevManager.UpgradeDev(dialog.FileName);
                    Forms.Upgrading form = new Upgrading();
                    form.ShowDialog();
                }
                else
                {
                    MessageBoxEx2.Show(g_rs_man.GetString("MainForm_FileTypeError", g_cul));
                }
            }
        }

        public void MainForm_Resize(object sender, EventArgs e)
        {
            var width = 0;
            // Maximized windows take the primary screen's working-area width; a bordered normal
            // window gives up 12 pixels to its frame.
            if (WindowState == FormWindowState.Maximized)
            {
                width = Screen.PrimaryScreen.WorkingArea.Width;
            }
            else
            {
                if (_isHaveBorder)
                    width = Width - 12;
                else
                    width = Width;
            }
            width = (Configuration.DeviceConfig.SysConfig.IsOem) ? width - _devListViewOem.Width : width;
            // Layout stops here until the detail panel exists, so resize events raised during
            // construction change nothing.
            if (_panelDetail == null) return;
            _panelDetail.Width = (Configuration.DeviceConfig.SysConfig.IsOem) ? width - 1 : width - 5;
            var quickMargin = 25;
            if (!_isShowQuickControl) quickMargin = 0;
            panelTel.Width = 64;
            // Quick margins are removed from both sides, plus 4 more pixels when not maximized.
            // Example: width 1000 with margin 25 gives 1000 - 50 - 4 = 946.
            width = (WindowState == FormWindowState.Maximized) ? width - quickMargin * 2 : width - quickMargin * 2 - 4;
            // The USB and play widths both depend on the toolbar toggle, not on the module's
            // IsHaveUSB flag.
            var usb = toolStrip_USB.Checked ? panel_USB.Width : 0;
            var play = toolStrip_USB.Checked ? panelPlay.Width : 0;
            var tel = BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL ? panelTel.Width : 0;
            panelInput.Top = _panelDetail.Bottom + 1;
            panelInput.Left = quickMargin;
            // Input and output split what is left equally. Continuing the example with usb 100,
            // play 80 and tel 64: (946 - 244) / 2 = 351 each, and integer division drops an odd
            // pixel.
            panelInput.Width = (width - usb - play - tel) / 2;

            panelPlay.Top = _panelDetail.Bottom + 1;
            panelPlay.Left = panelInput.Right;

            panelTel.Top = _panelDetail.Bottom + 1;
            // Each panel starts at the right edge of the previous one that is present, so the TEL
            // and USB positions depend on the module flags.
            panelTel.Left = BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB ? panelPlay.Right : panelInput.Right;

            panel_USB.Top = _panelDetail.Bottom + 1;
            panel_USB.Left = BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL ? panelTel.Right : BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB ? panelPlay.Right : panelInput.Right;

            panelOutput.Top = _panelDetail.Bottom + 1;
            panelOutput.Width = panelInput.Width;
            // Output starts after input plus the combined middle widths, which keeps it clear of
            // the panels between them even when those are hidden and counted as 0.
            panelOutput.Left = panelInput.Location.X + panelInput.Width + (usb + play + tel);
            quickInputPanel.Top = _panelDetail.Bottom + 1;
            quickInputPanel.Left = 2;
            // On IsDante64 modules the third quick-input button is hidden on every resize.
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante64) _mBtnQuickInput[2].Visible = false;
            quickOutputPanel.Top = _panelDetail.Bottom + 1;
            quickOutputPanel.Left = panelOutput.Location.X + panelOutput.Width;
            pnlMixer.Size = new Size(Width - 4, Height - 24);
            // Runs last, after all panels have their final positions.
            UpdateQuickScrollEnabled();
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Environment.Exit ends the process, including any threads that are still running,
            // rather than only closing this form.
            Environment.Exit(Environment.ExitCode);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Logs off from the devices while the form is still open, before FormClosed exits the
            // process.
            DevManager.LoginOff();
        }
      

        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.M:
                        // Ctrl+M flips the boolean held by radioCheckButton11 when it has a value
                        // bound.
                        if (radioCheckButton11.Value != null) radioCheckButton11.Value.Value = !(bool)radioCheckButton11.Value.Value;
                        break;

                    case Keys.C:
                        ClipboardOperate.Copy();
                        break;

                    case Keys.V:
                        ClipboardOperate.Paste();
                        break;

                    case Keys.A:
                        SelectedBinding.CurrentGroupSelectAll();
                        break;

                    case Keys.B:
                        // Ctrl+B copies the current device's serial number to the clipboard, and
                        // does nothing when no device is selected.
                        if (DevManager.CurrentDevice != null)
                            Clipboard.SetDataObject(DevManager.CurrentDevice.DeviceSerialNo);
                        break;
                }
            }
        }

        private void Panel_Play_VisibleChanged(object sender, EventArgs e)
        {
            // Relayout is skipped until the detail panel exists and a device is current.
            if ((this._panelDetail != null) && (DevManager.CurrentDevice != null))
            {
                this.MainForm_Resize(null, null);
            }
        }

        private void toolStrip_USB_Click(object sender, EventArgs e)
        {
            // Unchecking the toggle closes the detail views first; the relayout then counts the
            // USB and play widths as 0.
            if (toolStrip_USB.Checked == false) _panelDetail.CloseViews();
            this.MainForm_Resize(null, null);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
