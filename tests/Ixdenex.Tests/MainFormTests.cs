using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Ixdenex.app;
using Ixdenex.app.Configuration;
using Ixdenex.app.Forms;
using Ixdenex.app.Langs;
using Ixdenex.app.Presenters;
using Ixdenex.app.SettingForm;
using Ixdenex.app.Service;
using Ixdenex.app.ThemeForm;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Core;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.gui.Controls;
using Ixdenex.gui.Controls.Popup;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;
using Xunit;
using Xunit.Abstractions;
using static Ixdenex.bas.Core.Protocal;
using static Ixdenex.Tests.StandIn;

[assembly: TestCollectionOrderer("Ixdenex.Tests.MainWindowLast", "Ixdenex.Tests")]

namespace Ixdenex.Tests
{
    /// <summary>The main window's tests run last: the window takes the run's shared views, and they go with it.</summary>
    public class MainWindowLast : ITestCollectionOrderer
    {
        /// <summary>
        /// OrderBy on a bool key sorts false before true, so any collection whose display name
        /// contains MainFormTests comes after the rest. OrderBy is stable, so the other collections
        /// keep the order they were given in.
        /// </summary>
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> collections) =>
            collections.OrderBy(c => c.DisplayName.Contains(nameof(MainFormTests)));
    }

    /// <summary>
    /// The main window started as Program starts it (DevManager started on it, then shown) against the stand-in; the
    /// jobs are driven through its own menu items, buttons and handlers on the test thread, which pumps.
    /// </summary>
    public class MainFormTests : PageTests, IClassFixture<MainFormTests.Window>
    {
        /// <summary>
        /// Class fixture built once for MainFormTests and handed to every test's constructor, so
        /// all tests act on the same window and its state.
        /// </summary>
        public class Window : StandIn, IDisposable
        {
            public readonly MainForm Form;

            public Window()
            {
                // The form is created first, and DevManager is started on it before
                // ParamResetService.Init and Show; this is the same order Program uses.
                Form = new MainForm();
                DevManager.Instance.Start(Form);
                ParamResetService.Init();
                Form.Show();
                // Waits, with 20 as Pump's limit, until the input panel has its first child, which
                // means the strips have been laid out.
                Pump(() => Get<SmartPanel>(Form, "panelInput").Controls.Count > 0, 20);
                // Its views are the run's cached ones, which other tests left on older sets: rebound as after a new set.
                Form.GetType().GetMethod("ReBindDataEvent_Handle", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, new object[2]);
            }

            /// <summary>Ends the session; the window goes with its popups (disposed: closing it ends the process).</summary>
            public new void Dispose()
            {
                base.Dispose();
                DevManager.Instance.Start(null);
                // Each popup is a separate window held in a private field, so each is disposed
                // here by name before the form.
                foreach (var popup in new[] { "_searchPopup", "_sceneViewPopup", "_loginPopup" })
                    Get<Popup>(Form, popup).Dispose();
                Form.Dispose();
            }
        }

        /// <summary>
        /// The fixture's window. Every helper below reads from it.
        /// </summary>
        private readonly MainForm _f;

        public MainFormTests(Window w)
        {
            _f = w.Form;
            // xUnit builds a new instance for each test, so every test starts with Cancel as the
            // answer to any dialog.
            Reply = DialogResult.Cancel;
        }

        /// <summary>
        /// Reads a non-public field of the form by its name, cast to T.
        /// </summary>
        private T F<T>(string field) => Get<T>(_f, field);

        /// <summary>
        /// Raises the item's Click exactly as choosing it from the menu would.
        /// </summary>
        private void Click(string item) => F<ToolStripItem>(item).PerformClick();

        /// <summary>
        /// Looks the key up in the form's own resource manager, so an expected text follows
        /// whatever language is current.
        /// </summary>
        private string Say(string key) => F<ResourceManager>("g_rs_man").GetString(key);

        /// <summary>
        /// The strip views are held two containers down inside the panel's first child. Only
        /// BaseView children are returned, in control order, so index 0 is the first strip.
        /// </summary>
        private BaseView[] Strips(string panel) => F<SmartPanel>(panel).Controls[0].Controls[0].Controls.OfType<BaseView>().ToArray();

        /// <summary>
        /// The i-th entry of the current vertex's "Output" parameter list, cast to Outputter.
        /// </summary>
        private static Outputter Output(int i) => (Outputter)DevManager.CurrentVertex.DspParamDic["Output"][i];

        /// <summary>
        /// Logs out the way a user does, by double-clicking the connection status label. It then
        /// waits until DevManager reports no connection and the status label shows the unlinked
        /// text in the current language.
        /// </summary>
        private void LogOut()
        {
            Call(_f, "ConStatusLable_DClick");
            Pump(() => !DevManager.ConnState && F<MyToolStripLabel>("progressBarInfo").MyText == Say("MainForm_StatusUnlink"));
        }

        [Fact]
        public void StartShowsTheStripsAndTheSearchListsTheStandIn()
        {
            Assert.Equal(new[] { 16, 16 }, new[] { Strips("panelInput").OfType<InputView>().Count(), Strips("panelOutput").OfType<OutputView>().Count() });
            Assert.True(F<MainView>("_panelDetail").Visible);
            var bar = F<MainView>("_panelDetail").Controls.OfType<FlowLayoutPanel>().First(p => p.Controls.OfType<CheckBox>().Any());
            // Every control in the check-box bar must lie wholly inside the bar's client area. The
            // control's text names any one that does not.
            Assert.All(bar.Controls.Cast<Control>(), c => Assert.True(bar.ClientRectangle.Contains(c.Bounds), c.Text));
            // Widened, the bar's second row empties: no button is seen where the last one was (Mono's remade window had left old ones there).
            var last = bar.Controls.Cast<Control>().Last();
            // Two points on the last button's row: one just inside the last button and one at the
            // middle of the bar.
            var spots = new[] { new Point(last.Left + 4, last.Top + 4), new Point(bar.Width / 2, last.Top + 4) };
            int width = _f.Width;
            // At 1270 px the bar fits on one row, so the last control moves up until its Top is
            // less than its own height.
            _f.Width = 1270;
            Pump(() => last.Top < last.Height);
            // Copies one screen pixel under each point into a 1×1 bitmap. The condition holds once
            // both pixels share one colour, meaning the same background shows at both points.
            Pump(() => spots.Select(p =>
            {
                using (var shot = new Bitmap(1, 1))
                {
                    using (var g = Graphics.FromImage(shot))
                        g.CopyFromScreen(bar.PointToScreen(p), Point.Empty, shot.Size);
                    return shot.GetPixel(0, 0).ToArgb();
                }
            }).Distinct().Count() == 1);
            // The window's width is restored, so later tests see the original layout.
            _f.Width = width;
            Click("SearchBtn");
            Assert.True(F<Popup>("_searchPopup").Visible);
            // The device list is the single ListBox inside the list view. Its items are
            // LogicDevice objects.
            var list = F<DevListView>("_devListView").Controls.OfType<ListBox>().Single();
            Pump(() => list.Items.Cast<LogicDevice>().Any(d => d.Ip.Equals(StandIn.Ip)));
            F<Popup>("_searchPopup").Close();
        }

        [Fact]
        public void LoginFromTheWindowDownloadsIntoTheStripsAndAWrongPasswordIsRefused()
        {
            Answering(() =>
            {
                Login();
                // Picks a gain that differs from the current one, so the set is always a change.
                // If the gain is -650 it becomes -1250; anything else becomes -650.
                int want = Input(1).ChanGain.Value == -650 ? -1250 : -650;
                // Earlier replies are cleared under the list's lock, so WaitFor can only match the
                // reply to this change.
                lock (ProtocolSession.Results) ProtocolSession.Results.Clear();
                Input(1).ChanGain.Value = want;
                // Waits up to 3000 for the device's reply to the set-vertex message.
                Assert.NotNull(ProtocolSession.WaitFor(r => r.MessageType == EInfoType.MsgSetVertexRes, 3000));
                // The gain track bar of strip 1, found by name anywhere inside the strip.
                var gain = (LevelTrackBar)Strips("panelInput")[1].Controls.Find("levelTrackBar_Gain", true)[0];
                LogOut();
                // Once offline, the strip's track bar shows 0 rather than the value set on the
                // device.
                Assert.Equal(0, gain.CurrentValue);

                var progress = new List<float>();
                // On each topology-download event, records the value of the status bar's progress
                // label.
                EventHandler<NetEventArgs> loading = (s, e) => progress.Add(F<MyToolStripLabel>("progressBarInfo").Value);
                DevManager.TopoDownLoading += loading;
                var view = F<LoginView>("_myLoginView");
                // One login as a user makes it: open the login popup, fill in the user box, the IP
                // and the password, then press connect.
                Action<string> login = pwd =>
                {
                    Click("ConnectBtn");
                    Assert.True(F<Popup>("_loginPopup").Visible);
                    var user = view.Controls.Find("user", true)[0];
                    // A message carrying Keys.A is passed through the user box's PreProcessMessage
                    // before its text is set, the way a typed key would arrive.
                    var key = Message.Create(user.Handle, 0x100, (IntPtr)Keys.A, IntPtr.Zero);
                    user.PreProcessMessage(ref key);
                    view.ShowIp(new LogicDevice { Ip = StandIn.Ip });
                    user.Text = "admin";
                    view.Controls.Find("pwd", true)[0].Text = pwd;
                    ((Button)view.Controls.Find("connect", true)[0]).PerformClick();
                };
                // The wrong password comes first and the test waits until a message box is
                // recorded. Then the right password is used, and the test waits until the gain
                // downloaded from the device shows on the track bar.
                login("wrong");
                Pump(() => Boxes.Count > 0);
                login(StandIn.Password);
                Pump(() => gain.CurrentValue == want);
                DevManager.TopoDownLoading -= loading;
                // Exactly one box was shown, and it holds the login-failed text.
                Assert.Equal(new[] { Say("MainForm_LoginFailed") }, Boxes);
                // While logged in, the status label shows the device's IP.
                Assert.Equal(StandIn.Ip.ToString(), F<MyToolStripLabel>("progressBarInfo").MyText);
                // At least one recorded progress value lies strictly between 0 and 100, so
                // progress was shown part-way through.
                Assert.Contains(progress, p => p > 0 && p < 100);
                // While logged in, Device settings is enabled and New is disabled.
                Assert.True(F<ToolStripItem>("toolStrip_DevSet").Enabled && !F<ToolStripItem>("ToolStripMenuItem_New").Enabled);
                LogOut();
            });
        }

        [Fact]
        public void FilesAreSavedOpenedAndNewedOfflineAndADatFileGoesIntoTheDevicesScene()
        {
            // Two uniquely named temporary files, one .dat and one .xml, so each save format is
            // covered.
            var files = new[] { ".dat", ".xml" }.Select(e => Path.Combine(Path.GetTempPath(), "set-" + Guid.NewGuid() + e)).ToArray();
            Answering(() =>
            {
                foreach (var file in files)
                {
                    // FileName is the name given to the save and open dialogs for this pass.
                    FileName = file;
                    Input(3).Mute.Value = true;
                    // The set is saved with input 3 muted. The test waits until the file exists on
                    // disk.
                    Call(_f, "SaveSubMenuItem_Click");
                    Pump(() => File.Exists(file));
                    // Answering No to New's question discards the set, so input 3's mute reads
                    // false again.
                    Reply = DialogResult.No;
                    Click("ToolStripMenuItem_New");
                    Assert.False(Input(3).Mute.Value);
                    // Opening the saved file must bring the mute back.
                    Call(_f, "OpenSubMenuItem_Click");
                    Pump(() => Input(3).Mute.Value);
                }
                // Yes, and then a cancelled save dialog, keeps the set.
                Reply = DialogResult.Yes;
                // The type named DialogForm in the Windows Forms assembly is put into Shut for the
                // New click only. It is cleared right after, so later dialogs open normally.
                Shut.Add(typeof(FileDialog).Assembly.GetTypes().First(t => t.Name == "DialogForm"));
                Click("ToolStripMenuItem_New");
                Shut.Clear();
                Assert.True(Input(3).Mute.Value);
                // Online, opening the .dat file goes into the device's scene. The test waits until
                // input 3's mute shows again, clears it, and logs out.
                Login();
                Input(3).Mute.Value = false;
                FileName = files[0];
                Call(_f, "OpenSubMenuItem_Click");
                Pump(() => Input(3).Mute.Value);
                Input(3).Mute.Value = false;
                LogOut();
            });
            // Both temporary files are deleted after the session.
            foreach (var file in files) File.Delete(file);
        }

        [Fact]
        public void LanguageMenuRetextsTheWindowAndItsViewsAndKeepsTheChoice()
        {
            // The language in use before the test. It is clicked last, so the stored choice ends
            // where it began.
            string was = DeviceConfig.SysConfig.Language;
            // Maps each language menu item to the resource manager whose texts that language
            // should show.
            var languages = new Dictionary<string, ResourceManager>
            {
                ["ToolStripMenuItem_CN"] = chs.ResourceManager, ["ToolStripMenuItem_CHT"] = cht.ResourceManager,
                ["ToolStripMenuItem_FR"] = fr.ResourceManager, ["ToolStripMenuItem_EN"] = en.ResourceManager,
            };
            // The first check box in the main view's bar. Its text comes from
            // InputSourceView_Text.
            var bar = F<MainView>("_panelDetail").Controls.OfType<FlowLayoutPanel>().SelectMany(p => p.Controls.OfType<CheckBox>()).First();
            // The buttons of the device list's panels. They are compared in order with DevForm,
            // Scence_Add and DevForm_Connect.
            var buttons = F<DevListView>("_devListView").Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<Button>()).ToArray();
            // The cached limiter view, whose two title labels are checked for drawing in each
            // language.
            var limiter = ViewCollection.GetView<LimiterView>(nameof(LimiterView));
            // Help is handed to the desktop's opener: here one that notes the file it is given.
            string opener = Path.Combine(Path.GetTempPath(), "opener-" + Guid.NewGuid()), path = Environment.GetEnvironmentVariable("PATH");
            // The fake opener writes its first argument into a file named after itself plus
            // ".log", which is this path.
            string opened = Path.Combine(opener, "xdg-open.log");
            Directory.CreateDirectory(opener);
            File.WriteAllText(Path.Combine(opener, "xdg-open"), "#!/bin/sh\necho \"$1\" > \"$0.log\"\n");
            // The script is made executable. Its folder is then put first on PATH, so it is found
            // before any real opener.
            Process.Start("chmod", "+x " + Path.Combine(opener, "xdg-open")).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", opener + ":" + path);
            try
            {
                // Ordered by whether the item's Tag equals the original language. False sorts
                // first, so the original language is clicked last. For example, if it was "en",
                // the other three items come first and EN ends the loop.
                foreach (var language in languages.OrderBy(l => F<ToolStripItem>(l.Key).Tag.Equals(was)))
                {
                    Click(language.Key);
                    // The choice is stored: reloading the system configuration gives back the
                    // item's Tag.
                    Assert.Equal(F<ToolStripItem>(language.Key).Tag, DeviceConfig.LoadSysConfig().Language);
                    Assert.Equal(language.Value.GetString("MainForm_File"), F<ToolStripItem>("ToolStripMenuItem_File").Text);
                    Assert.Equal(language.Value.GetString("InputSourceView_Text"), bar.Text);
                    Assert.Equal(language.Value.GetString("InputSourceView_Mute"), Get<CheckedButton>(ViewCollection.GetView<PlayView>(nameof(PlayView)), "_mute").MyText);
                    // The device list's three buttons are retexted in this order.
                    Assert.Equal(new[] { "DevForm", "Scence_Add", "DevForm_Connect" }.Select(language.Value.GetString), buttons.Select(b => b.Text));
                    Assert.All(buttons, b => Assert.True(Drawn(b), b.Text));
                    // So are the login popup's labels and Connect (white on dark, dark on light).
                    Assert.All(F<LoginView>("_myLoginView").Controls.Cast<Control>().Where(c => !(c is TextBox)), c => Assert.True(Drawn(c), c.Text));
                    // And a view's titles: 16 px high, too low for a Chinese line at their font, and 12 px, too low for any.
                    Assert.All(new[] { "label_ThresHold", "label_EffectsDis" }, n => Assert.True(Drawn(Get<Label>(limiter, n)), n));
                    // Each language the menu shows has its help document.
                    if (!F<ToolStripItem>(language.Key).Available) continue;
                    // The old log is removed, so the wait below can only be satisfied by this
                    // click.
                    File.Delete(opened);
                    Click("toolStrip_HelpFile");
                    // Waits until the fake opener has been handed exactly the help file path from
                    // the configuration.
                    Pump(() => File.Exists(opened) && File.ReadAllText(opened).Trim() == DeviceConfig.HelpFilePath);
                    // The help file's name is the language Tag plus ".txt".
                    Assert.Equal(F<ToolStripItem>(language.Key).Tag + ".txt", Path.GetFileName(DeviceConfig.HelpFilePath));
                }
            }
            finally
            {
                // PATH and the fake opener's folder are set back even when an assertion fails.
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(opener, true);
            }
        }

        [Fact]
        public void WindowMenuOpensAndClosesTheDetailViewsAndShowsWhatIsOpen()
        {
            var main = F<MainView>("_panelDetail");
            // Everything is closed first, so each click below starts from a known state.
            main.CloseAllForm();
            Click("toolStrip_OpenInput");
            // Opening Input opens only the input view. Output stays closed.
            Assert.Equal(new[] { false, true }, new[] { main.IsClosedInput(), main.IsClosedOutput() });
            Click("toolStrip_OpenOutput");
            // The Window menu's check marks are refreshed. With both input and output open, Open
            // All reads as checked.
            Call(_f, "OpenWindowMenuUpdate");
            Assert.True(F<ToolStripMenuItem>("toolStrip_OpenAll").Checked);
            // Every main detail view is visible and has a window handle.
            Assert.All(ViewCollection.BaseMainViewDic.Values, v => Assert.True(v.Visible && v.IsHandleCreated));
            // Clicking Open All while everything is open closes every view.
            Click("toolStrip_OpenAll");
            Assert.True(main.IsClosedAll());
        }

        [Fact]
        public void QuickButtonsSetEveryChannelCtrlMMutesTheOutputsTheArrowsPageAndTheLockLocks()
        {
            // The view data of each input strip. Mute, phantom and EQ bypass are read from these
            // objects.
            var inputs = Strips("panelInput").OfType<InputView>().Select(v => (InputViewData)v.ViewData).ToArray();
            // On first and then off, so the channels end as they began.
            foreach (var on in new[] { true, false })
            {
                // Setting these three quick buttons sets Mute, Phant and EqualizerBypass on every
                // input, in that order.
                foreach (var button in new[] { "radioCheckButton_M", "radioCheckButton1", "radioCheckButton3" })
                    F<CheckedButton>(button).Checked = on;
                Assert.All(inputs, d => Assert.Equal(new[] { on, on, on }, new[] { d.Mute.Value, d.Phant.Value, d.EqualizerBypass.Value }));
                // Ctrl+M is pressed once in each pass. The first press mutes all 16 outputs and
                // the second unmutes them, so this test expects them all unmuted at the start.
                Key(Keys.M);
                Assert.All(Enumerable.Range(0, 16), i => Assert.Equal(on, Output(i).Mute.Value));
            }
            var panel = F<SmartPanel>("panelInput");
            // The down arrow scrolls the input panel to a negative position and enables the up
            // arrow. The up arrow brings it back to 0.
            Call(_f, "InDown_Click");
            Pump(() => panel.GetScrollPosition() < 0 && F<CheckedButton>("inUp").Enabled);
            Call(_f, "InUp_Click");
            Pump(() => panel.GetScrollPosition() == 0);
            Answering(() =>
            {
                Login();
                // The first click locks and the second unlocks. While locked, Win32.LockControl is
                // true, the button reads Unlock and Device settings is disabled.
                foreach (var locked in new[] { true, false })
                {
                    Click("lockBtn");
                    Assert.Equal(new object[] { locked, Say(locked ? "MENU_UnLock" : "MENU_Lock"), !locked },
                        new object[] { Win32.LockControl, F<ToolStripItem>("lockBtn").Text, F<ToolStripItem>("toolStrip_DevSet").Enabled });
                }
                LogOut();
            });
        }

        [Fact]
        public void ARightClickGivesAStripItsMenuWhichItsMeterLeavesOpenAndItsOwnRepaintCloses()
        {
            var strip = Strips("panelInput")[1];
            // A right mouse-down on the strip itself gives the strip its context menu.
            strip.OnControlAndChild_MouseDown(strip, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            var menu = strip.ContextMenuStrip;
            menu.Show(strip, Point.Empty);
            // Repainting the meter inside the strip leaves the menu open.
            strip.Controls.Find("levelDisplay_Meter", true)[0].Refresh();
            Assert.True(menu.Visible);
            // Repainting the strip itself closes it.
            strip.Refresh();
            Assert.False(menu.Visible);
            // The strip is deselected, so later tests that act on the selection do not pick it up.
            strip.IsSelected = false;
        }

        [Fact]
        public void AnInputStripsMixIsSeenAndItsRouteToTheCurrentOutputComesBackAfterTheNextLogin()
        {
            var strip = Strips("panelInput")[0];
            var mix = (CheckedButton)strip.Controls.Find("radioCheckButton6", true)[0];
            // Samples the centre pixel of the mix button until it differs from the strip's
            // background colour, which shows the button is actually painted.
            using (var shot = new Bitmap(1, 1))
                Pump(() =>
                {
                    using (var g = Graphics.FromImage(shot))
                        g.CopyFromScreen(mix.PointToScreen(new Point(mix.Width / 2, mix.Height / 2)), Point.Empty, shot.Size);
                    return shot.GetPixel(0, 0).ToArgb() != strip.BackColor.ToArgb();
                });
            Answering(() =>
            {
                Login();
                // The route is set toward output 0.
                CurrentIoView.CurrentOutNumber = 0;
                // The opposite of the button's state, so the click is always a change.
                bool want = !mix.Checked;
                lock (ProtocolSession.Results) ProtocolSession.Results.Clear();
                mix.Checked = want;
                // Waits up to 3000 for the device to confirm the change. Only then is it safe to
                // log out.
                Assert.NotNull(ProtocolSession.WaitFor(r => r.MessageType == EInfoType.MsgSetVertexRes, 3000));
                // After logging out and in again, the downloaded state must show the new route on
                // the button. The route is then set back.
                LogOut();
                Login();
                Pump(() => mix.Checked == want);
                mix.Checked = !want;
                LogOut();
            });
        }

        [Fact]
        public void CtrlCAndCtrlVCopyOneStripIntoAnother()
        {
            var strips = Strips("panelInput");
            // Strip 4 gets a gain of -900. It is selected, Ctrl+C copies it, and it is deselected
            // before strip 6 is selected for Ctrl+V; a wrong selection would copy the wrong strip.
            Input(4).ChanGain.Value = -900;
            strips[4].IsSelected = true;
            Key(Keys.C);
            strips[4].IsSelected = false;
            strips[6].IsSelected = true;
            Key(Keys.V);
            strips[6].IsSelected = false;
            Assert.Equal(-900, Input(6).ChanGain.Value);
            // Both gains are reset to 0 for the tests that follow.
            Input(4).ChanGain.Value = Input(6).ChanGain.Value = 0;
        }

        [Fact]
        public void ScenePopupListsTheScenesAndSaveSceneStoresAChange()
        {
            Answering(() =>
            {
                Login();
                Click("SceneBtn");
                Assert.True(F<Popup>("_sceneViewPopup").Visible);
                var grid = (DataGridView)F<SceneView>("_sceneView").Controls.Find("dataGridView12", true)[0];
                // Waits until the scene list has loaded, shown by row 0's Pid cell being filled.
                Pump(() => grid.Rows[0].Cells["Pid"].Value != null);
                // Toggling a mute changes the live set, which enables Save Scene.
                Input(5).Mute.Value = !Input(5).Mute.Value;
                Pump(() => F<ToolStripItem>("Button_SaveSence").Enabled);
                bool saved = false;
                // Sets saved when an upload finishes with a success result.
                EventHandler<NetEventArgs> up = (s, e) => saved = e.Result == StrCode.Success;
                DevManager.TopoUpLoaded += up;
                Click("Button_SaveSence");
                Pump(() => saved);

                // A row's buttons act on that row's scene (row 1 holds scene 2): a set sent up lands in scene 2, and
                // the download holds scene 2 while scene 1 is the device's.
                int was = DevManager.CurrentDevice.CurrSceneNum;
                // One temporary file to upload and one to receive the download.
                var files = new[] { "up-", "down-" }.Select(n => Path.Combine(Path.GetTempPath(), n + Guid.NewGuid() + ".dat")).ToArray();
                Input(7).Mute.Value = true;
                // The file holds input 7 muted, while the live set goes back to unmuted. A scene
                // that shows input 7 muted therefore came from the file.
                DevManager.CurrentVertex.Save(files[0]);
                Input(7).Mute.Value = false;
                Action<int, string> press = (button, file) =>
                {
                    FileName = file;
                    int col = grid.ColumnCount - 1;
                    var b = grid[col, 1].ContentBounds;
                    // The last column's content is split into thirds, one per button, and the
                    // click lands 8 px into the chosen third. For example, with a width of 90,
                    // button 1 is clicked at b.X + 38. The private CellClick handler then receives
                    // the click.
                    var at = new DataGridViewCellMouseEventArgs(col, 1, b.X + b.Width / 3 * button + 8, b.Y + (b.Height - 16) / 3 + 8, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    typeof(SceneView).GetMethod("dataGridView1_CellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(F<SceneView>("_sceneView"), new object[] { grid, at });
                };
                saved = false;
                // Button 0 of row 1 uploads files[0]. The test waits for the upload's success.
                press(0, files[0]);
                Pump(() => saved);
                DevManager.TopoUpLoaded -= up;
                // Loading scene 1 must show input 7 unmuted, which proves the upload did not land
                // in scene 1.
                DevManager.CurrentPresetInfo.LoadTopo(1);
                Pump(() => DevManager.CurrentDevice.CurrSceneNum == 1 && !DevManager.BLoadTopo && !Input(7).Mute.Value);
                bool down = false;
                EventHandler<NetEventArgs> got = (s, e) => down = e.Result == StrCode.Success;
                DevManager.TopoDownLoaded += got;
                // Button 1 of row 1 downloads into files[1].
                press(1, files[1]);
                Pump(() => down);
                DevManager.TopoDownLoaded -= got;
                // The downloaded file is read into a fresh Vertex with the module's topology key.
                // Input 7 is muted in it, so it holds the uploaded scene.
                var scene = new Vertex();
                scene.Load(Ixdenex.bas.Configuration.BasicConfig.ModuleInfo.TopoKey, files[1], false);
                Assert.True(((Inputter)scene.DspParamDic["InputSource"][7]).Mute.Value);
                // The scene that was current before is loaded again.
                DevManager.CurrentPresetInfo.LoadTopo(was);
                Pump(() => DevManager.CurrentDevice.CurrSceneNum == was && !DevManager.BLoadTopo);
                foreach (var file in files) File.Delete(file);
                F<Popup>("_sceneViewPopup").Close();
                LogOut();
            });
        }

        [Fact]
        public void ALanguageSwitchKeepsTheSceneRecalledFromThePopupAndALoadLoadsOnce()
        {
            Answering(() =>
            {
                Login();
                Click("SceneBtn");
                var view = F<SceneView>("_sceneView");
                var grid = (DataGridView)view.Controls.Find("dataGridView12", true)[0];
                Pump(() => grid.Rows[0].Cells["Pid"].Value != null);
                // Recalls scene 4, or scene 3 when 4 is already current, so the recall is always a
                // change.
                int was = DevManager.CurrentDevice.CurrSceneNum, scene = was == 4 ? 3 : 4, lists = 0, loads = 0;
                string[] languages = { "ToolStripMenuItem_EN", "ToolStripMenuItem_CHT" };
                // Whichever of English or Traditional Chinese is current is used to switch back at
                // the end.
                string back = languages.First(k => F<ToolStripItem>(k).Tag.Equals(DeviceConfig.SysConfig.Language));
                EventHandler<NetEventArgs> listed = (s, e) => lists++, loaded = (s, e) => loads++;
                DevManager.PresetGeted += listed;
                DevManager.TopoLoaded += loaded;
                // The popup's row of the scene (row r holds scene r + 1), then another language.
                typeof(SceneView).GetMethod("dataGridView1_CellContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { grid, new DataGridViewCellEventArgs(1, scene - 1) });
                Pump(() => DevManager.CurrentDevice.CurrSceneNum == scene && !DevManager.BLoadTopo);
                // The other language of the pair is chosen. The test then waits until no topology
                // load is running.
                Click(languages.First(k => k != back));
                Pump(() => !DevManager.BLoadTopo);
                Assert.Equal(scene, DevManager.CurrentDevice.CurrSceneNum);
                Assert.Equal(scene, view.GetId(view.CurrSelectIndex));  // Save scene's slot
                // As Scene management and a control command load: once, and the popup shows it current (a list asked after it comes after any second load).
                DevManager.CurrentPresetInfo.LoadTopo(was);
                Pump(() => DevManager.CurrentDevice.CurrSceneNum == was && !DevManager.BLoadTopo);
                lists = 0;
                DevManager.CurrentPresetInfo.GetPresetList();
                Pump(() => lists > 0);
                // Two loads in total, the recall and the reload, means the language switch loaded
                // nothing. The popup's current row holds the reloaded scene.
                Assert.Equal(new[] { 2, was }, new[] { loads, view.GetId(view.CurrSelectIndex) });
                DevManager.PresetGeted -= listed;
                DevManager.TopoLoaded -= loaded;
                // Restores the original language before logging out.
                Click(back);
                LogOut();
            });
        }

        [Fact]
        public void SceneOnesRowUploadsAFileIntoSceneOne()
        {
            Answering(() =>
            {
                Login();
                Click("SceneBtn");
                var grid = (DataGridView)F<SceneView>("_sceneView").Controls.Find("dataGridView12", true)[0];
                Pump(() => grid.Rows[0].Cells["Pid"].Value != null);
                int was = DevManager.CurrentDevice.CurrSceneNum;
                // FileName is the file the upload dialog is given.
                FileName = Path.Combine(Path.GetTempPath(), "up-" + Guid.NewGuid() + ".dat");
                Input(3).Mute.Value = true;
                DevManager.CurrentVertex.Save(FileName);
                Input(3).Mute.Value = false;
                // Row 0 holds Scene 1 (the live set, scene 0, is the one refused): its upload button sends the file there.
                bool saved = false;
                EventHandler<NetEventArgs> up = (s, e) => saved = e.Result == StrCode.Success;
                DevManager.TopoUpLoaded += up;
                // The last column of row 0. Clicking 8 px into its content hits the first button,
                // which uploads.
                int col = grid.ColumnCount - 1;
                var b = grid[col, 0].ContentBounds;
                var at = new DataGridViewCellMouseEventArgs(col, 0, b.X + 8, b.Y + (b.Height - 16) / 3 + 8, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                typeof(SceneView).GetMethod("dataGridView1_CellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(F<SceneView>("_sceneView"), new object[] { grid, at });
                Pump(() => saved);
                DevManager.CurrentPresetInfo.LoadTopo(1);
                // After scene 1 is loaded, input 3 shows muted, so the uploaded file went into
                // scene 1.
                Pump(() => DevManager.CurrentDevice.CurrSceneNum == 1 && !DevManager.BLoadTopo && Input(3).Mute.Value);
                // Scene 1 as it was.
                saved = false;
                // Input 3 is unmuted and Save Scene is used once it is enabled, so scene 1 is
                // stored without the mute again.
                Input(3).Mute.Value = false;
                Pump(() => F<ToolStripItem>("Button_SaveSence").Enabled);
                Click("Button_SaveSence");
                Pump(() => saved);
                DevManager.TopoUpLoaded -= up;
                DevManager.CurrentPresetInfo.LoadTopo(was);
                Pump(() => DevManager.CurrentDevice.CurrSceneNum == was && !DevManager.BLoadTopo);
                File.Delete(FileName);
                F<Popup>("_sceneViewPopup").Close();
                LogOut();
            });
        }

        [Fact]
        public void SettingsAndHelpMenusOpenTheirDialogs()
        {
            var dialogs = new[] { typeof(DevsetForm), typeof(PanelForm), typeof(CcDForm), typeof(FormAbout) };
            // The four dialog types are put into Shut for the test and cleared in finally, even if
            // an assertion fails.
            Shut.UnionWith(dialogs);
            try
            {
                Answering(() =>
                {
                    Login();
                    foreach (var item in new[] { "toolStrip_DevSet", "toolStrip_Panel", "toolStrip_CCGen", "toolStrip_About" })
                        Click(item);
                    LogOut();
                    // Boxes lists the four dialogs' type names in click order, so each item opened
                    // its own dialog.
                    Assert.Equal(dialogs.Select(t => t.Name), Boxes);
                });
            }
            finally
            {
                Shut.Clear();
            }
        }

        [Fact]
        public void UpgradeSendsTheImageWithProgressAndEndsTheSessionWithItsResult()
        {
            FileName = Path.Combine(Path.GetTempPath(), "fw-" + Guid.NewGuid() + ".upd");
            // A 5000-byte image of zeros is enough for the upgrade to send in several steps.
            File.WriteAllBytes(FileName, new byte[5000]);
            var progress = new List<float>();
            // On each image-sending event, records the progress label's value.
            EventHandler<NetEventArgs> sending = (s, e) => progress.Add(F<MyToolStripLabel>("progressBarInfo").Value);
            Answering(() =>
            {
                Login();
                DevManager.UpdateImageing += sending;
                Call(_f, "UpgradeSubMenuItem_Click");
                // Waits for the result box. It must be the upgrade-complete text alone.
                Pump(() => Boxes.Count > 0);
                DevManager.UpdateImageing -= sending;
                Assert.Equal(new[] { Say("MainForm_UpgradeComplete") }, Boxes);
            });
            File.Delete(FileName);
            Assert.Contains(progress, p => p > 0 && p < 100);
            // The upgrade ends the session, so there is no connection afterwards.
            Assert.False(DevManager.ConnState);
        }

        [Fact]
        public void LampsShowTheGpioLevelsAndTheMetersMoveWhileLoggedIn()
        {
            // The private list of lamp buttons for the GPIO levels.
            var lamps = F<List<CheckedButton>>("_btnGpioStatus");
            var meter = (LevelDisplay)Strips("panelInput")[0].Controls.Find("levelDisplay_Meter", true)[0];
            Answering(() =>
            {
                Login();
                // While logged in, every lamp shows pink and input 1's meter rises above its
                // minimum.
                Pump(() => lamps.All(l => l.UnEnabledColor == Color.Pink) && meter.CurrentValue > meter.MinValue);
                LogOut();
            });
            // After logout, every lamp is back to gray.
            Assert.All(lamps, l => Assert.Equal(Color.Gray, l.UnEnabledColor));
        }

        [Fact]
        public void ReconnectDialogComesWhenTheDeviceGoesAwayAndItsCancelHoldsWhenTheDeviceAnswersAgain()
        {
            // The port and search end point are saved here and restored in finally.
            int port = UDP.DevicePort;
            var search = DevManager.SearchEndPoint;
            // The device's process is taken from a new StandIn through its private field.
            var device = Get<Process>(new StandIn(), "_process");
            // kill -STOP pauses the device process and kill -CONT resumes it.
            Action<string> signal = s => Process.Start("kill", "-" + s + " " + device.Id).WaitForExit();
            // DevManager's private static login IP. It is non-null while a reconnect try is under
            // way.
            var loginIp = typeof(DevManager).GetField("_loginIp", BindingFlags.NonPublic | BindingFlags.Static);
            bool gaveUp = false;
            // Cancel while a try waits for its reply; the device, running again afterwards, answers it.
            using (var cancel = new System.Windows.Forms.Timer { Interval = 50 })
            {
                // Each tick checks for the reconnect dialog. Cancel is pressed once, and only when
                // the dialog is open and a try is waiting.
                cancel.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.OfType<ReConnectForm>().FirstOrDefault();
                    if (gaveUp || dialog == null || loginIp.GetValue(null) == null) return;
                    gaveUp = true;
                    ((Button)dialog.CancelButton).PerformClick();
                };
                cancel.Start();
                try
                {
                    Answering(() =>
                    {
                        Login();
                        signal("STOP");
                        // Waits, with 30 as Pump's limit, until Cancel was pressed and DevManager
                        // has stopped reconnecting.
                        Pump(() => gaveUp && !DevManager.IsReconnect, 30);
                        signal("CONT");
                        // Pumps messages for 4 seconds in 5 ms steps, so the device's late answer
                        // is handled. The connection must still be off.
                        for (var end = DateTime.Now.AddSeconds(4); DateTime.Now < end; System.Threading.Thread.Sleep(5))
                            Application.DoEvents();
                        Assert.False(DevManager.ConnState);
                    });
                }
                finally
                {
                    // Logs off, kills the device process and restores the saved port and search
                    // end point.
                    DevManager.LoginOff();
                    device.Kill();
                    UDP.DevicePort = port;
                    DevManager.SearchEndPoint = search;
                }
            }
        }

        private class Dante8 : StandIn
        {
            public Dante8() : base("dante8") { }
        }

        [Fact]
        public void ADanteRouteSetIsReadBackWhenTheDeviceSendsItsChangeNotice()
        {
            int port = UDP.DevicePort;
            var search = DevManager.SearchEndPoint;
            // The module information is saved and restored in finally, together with the port and
            // the search end point.
            var module = BasicConfig.ModuleInfo;
            var device = new Dante8();
            try
            {
                Answering(() =>
                {
                    Login();
                    // Waits until channel 16's SubDevice is filled. This is done by the login's
                    // read of the receive channels.
                    Pump(() => DantePresenters.DanteRxChn[15].SubDevice != null);  // the login's read of the receive channels
                    // Routes the channel with Id 1 to device "stage", channel "05". Each name is
                    // packed into 16 bytes.
                    DantePresenters.DanteSetRoute(new DanteRxChannel { Id = 1, Status = 1,
                        SubDevice = DantePresenters.StringToBytes(16, "stage"), SubChannel = DantePresenters.StringToBytes(16, "05") });
                    // After the device's change notice, the route is read back: the channel with
                    // Id 1 appears at index 0 with SubChannel "05".
                    Pump(() => SubDevice.Text(DantePresenters.DanteRxChn[0].SubChannel) == "05");
                });
            }
            finally
            {
                device.Dispose();
                UDP.DevicePort = port;
                DevManager.SearchEndPoint = search;
                BasicConfig.ModuleInfo = module;
                Forget();
            }
        }

        /// <summary>
        /// Invokes the form's private KeyDown handler with Control plus the key, the form itself as
        /// sender.
        /// </summary>
        private void Key(Keys key) => _f.GetType().GetMethod("MainForm_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(_f, new object[] { _f, new KeyEventArgs(Keys.Control | key) });
    }
}
