/*
 * Drives the device settings pages against a logged-in session provided by StandIn or DanteStandIn
 * fixtures. Page creates a host form whose handle DevManager posts to, logs in if needed, shows
 * the page and runs the test body inside Answering. In Answering, a 50 ms timer closes or fills in
 * the modal dialogs the body opens and records their texts in Boxes. Tests change controls and
 * call private handlers by reflection. Pump runs the message loop until the device's reply shows
 * in a control or in DevManager. One fixture is shared by all tests of a class, so device state
 * such as users, names, scenes and network settings carries over from test to test.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Ixdenex.app.Langs;
using Ixdenex.app.Service;
using Ixdenex.app.SettingForm;
using Ixdenex.app.ThemeForm;
using Ixdenex.app.View.SimpleView.CollectionView;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;
using Xunit;
using static Ixdenex.Tests.StandIn;

namespace Ixdenex.Tests
{
    /// <summary>
    /// Settings pages driven on the test thread against a stand-in: DevManager posts its events to a host form of this
    /// thread and the test pumps. Message boxes are read and closed, scene-name and file dialogs answered.
    /// </summary>
    public abstract class PageTests
    {
        /// <summary>
        /// Texts of answered message boxes and type names of closed forms, in the order they
        /// appeared; cleared by each Answering.
        /// </summary>
        protected static readonly List<string> Boxes = new List<string>();
        /// <summary>
        /// Text typed into the next scene-name dialog and file name typed into the next file
        /// dialog.
        /// </summary>
        protected static string SceneName, FileName;
        /// <summary>
        /// Result given to every message box; Cancel unless a test sets it.
        /// </summary>
        protected static DialogResult Reply = DialogResult.Cancel;
        /// <summary>
        /// Types of modal forms to close, through their Cancel button if they have one.
        /// </summary>
        protected static readonly HashSet<Type> Shut = new HashSet<Type>();
        /// <summary>
        /// Each modal form is handled once, because the timer keeps ticking while a form stays open
        /// until its answer runs. The set is never cleared.
        /// </summary>
        private static readonly HashSet<Form> Answered = new HashSet<Form>();
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        static PageTests()
        {
            // MsgBoxEx reads its caption and OK text from the entry assembly, which here is the test runner.
            var cache = (Dictionary<string, string>)typeof(MsgBoxEx).GetField("MsgTipDic", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // Filling the cache under the runner's culture-keyed names makes the lookup hit the
            // cache, so caption and button text are just the key names.
            foreach (var key in new[] { "MessageBox_Tip", "MessageBox_OK" })
                cache["Ixdenex.app_" + Thread.CurrentThread.CurrentUICulture.Name + "_" + key] = key;
            // Mono's file dialogs open in the folder last used (~/.mono/mwf_config); in one removed since, Save does not close.
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig")?.GetMethod("SetValue")?.Invoke(null, new object[] { "FileDialog", "LastFolder", Path.GetTempPath() });
        }

        protected static void Page<T>(Func<T> open, Action<T> job) where T : Form
        {
            T page = null;
            using (var host = new Form())
            {
                // Reading Handle creates the host's window, which BeginInvoke and posting need.
                _ = host.Handle;
                DevManager.Instance.Start(host);
                try
                {
                    // Login runs inside Answering, so boxes raised while logging in are answered
                    // too.
                    Answering(() =>
                    {
                        Login();
                        page = open();
                        page.Show();
                        job(page);
                    });
                }
                finally
                {
                    // The page may already be disposed, for example when a logoff closes it;
                    // Start(null) then detaches DevManager from the host before the host is
                    // disposed.
                    if (page?.IsDisposed == false) page.Close();
                    page?.Dispose();
                    DevManager.Instance.Start(null);
                }
            }
        }

        /// <summary>Runs job while the dialogs it opens are answered (message boxes get Reply, forms of a type in Shut are closed).</summary>
        protected static void Answering(Action job)
        {
            // A Forms timer only ticks while a message loop runs, inside Pump's DoEvents or a
            // modal dialog's loop; disposing it at the end of the using stops the answers.
            using (var answer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                answer.Tick += Answer;
                answer.Start();
                // Cleared before the job, so counts and Single() in the test refer only to this
                // job's boxes.
                Boxes.Clear();
                job();
            }
        }

        protected static void Login()
        {
            // An existing connection is reused, so Page after Page keeps one session unless a test
            // drops it.
            if (DevManager.ConnState) return;
            bool found = false, loaded = false;
            EventHandler<NetEventArgs> seen = (s, e) => found = true, load = (s, e) => loaded = true;
            // Handlers are attached before Search and Login, so a fast reply can't be missed.
            DevManager.ChangeDevEvent += seen;
            DevManager.TopoAnalysised += load;
            DevManager.Search();
            Pump(() => found);
            DevManager.Login(StandIn.Ip, "admin", StandIn.Password);
            // Waits until the topology has been analysed, not just for the login reply, so the
            // vertex is filled before the page opens.
            Pump(() => loaded);
            DevManager.ChangeDevEvent -= seen;
            DevManager.TopoAnalysised -= load;
        }

        protected static void Pump(Func<bool> done, int seconds = 8, [CallerLineNumber] int line = 0)
        {
            // Polls every 5 ms, pumping messages, until done is true or the time (8 s by default)
            // runs out.
            for (var end = DateTime.Now.AddSeconds(seconds); !done() && DateTime.Now < end; Thread.Sleep(5))
                Application.DoEvents();
            // CallerLineNumber lets the failure message say which wait timed out.
            Assert.True(done(), "waited in line " + line);
        }

        /// <summary>Answers the dialogs open now; the answer runs after this tick, so a box it opens is answered too.</summary>
        private static void Answer(object sender, EventArgs e)
        {
            // ToList takes a snapshot, because answering a form changes Application.OpenForms.
            foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && Answered.Add(f)).ToList())
            {
                // The message box form is matched by type name and read through its private field,
                // since neither is public.
                if (f.GetType().Name == "MessageBoxForm")
                {
                    Boxes.Add((string)f.GetType().GetField("msgbox_text", Any).GetValue(f));
                    f.DialogResult = Reply;
                }
                else if (Shut.Contains(f.GetType()))
                {
                    Boxes.Add(f.GetType().Name);
                    // BeginInvoke runs the close after this tick, so a box opened by the Cancel
                    // handler is answered by a later tick.
                    f.BeginInvoke((Action)(() => { if (f.CancelButton is Button b) b.PerformClick(); else f.Close(); }));
                }
                else if (f is SceneNameForm)
                    f.BeginInvoke((Action)(() =>
                    {
                        ((SceneNameForm)f).NameTextBox.Text = SceneName;
                        ((Button)f.AcceptButton).PerformClick();
                    }));
                else if (f.GetType().Name == "DialogForm")
                    f.BeginInvoke((Action)(() =>
                    {
                        // The file name box is the first plain (not derived) ComboBox with
                        // DropDown style, and the button is the one labelled Save or Open.
                        All<ComboBox>(f).First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = FileName;
                        All<Button>(f).First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                    }));
            }
        }

        /// <summary>
        /// Yields direct children of type T, then searches every child's subtree.
        /// </summary>
        private static IEnumerable<T> All<T>(Control c) where T : Control =>
            c.Controls.OfType<T>().Concat(c.Controls.Cast<Control>().SelectMany(All<T>));

        /// <summary>
        /// A missing field gives a null FieldInfo and throws NullReferenceException rather than
        /// returning default.
        /// </summary>
        protected static T Get<T>(object o, string field) => (T)o.GetType().GetField(field, Any).GetValue(o);

        /// <summary>
        /// Calls a private (sender, EventArgs) handler as if the control raised it; other
        /// signatures make Invoke throw.
        /// </summary>
        protected static void Call(object o, string handler) => o.GetType().GetMethod(handler, Any).Invoke(o, new object[] { null, EventArgs.Empty });

        /// <summary>
        /// English resource text, to compare with messages shown by the pages.
        /// </summary>
        protected static string Text(string key) => en.ResourceManager.GetString(key);

        protected static bool Checked(Form f, string radio) => Get<RadioButton>(f, radio).Checked;

        /// <summary>A caption is drawn when the control has pixels inside its border darker (or lighter) than its back colour (Mono draws none whose line is too tall).</summary>
        protected static bool Drawn(Control b)
        {
            using (var bmp = new Bitmap(b.Width, b.Height))
            {
                b.DrawToBitmap(bmp, new Rectangle(Point.Empty, b.Size));
                // Skips a 3 px border. A pixel counts when its brightness falls on the other side
                // of 0.5 from the back colour; on white (1.0), any pixel below 0.5 is a drawn
                // caption.
                return Enumerable.Range(3, b.Width - 6).Any(x => Enumerable.Range(3, b.Height - 6).Any(y => bmp.GetPixel(x, y).GetBrightness() < 0.5 != b.BackColor.GetBrightness() < 0.5));
            }
        }
    }

    /// <summary>
    /// A fixture on the "dante1616" model for the Dante page tests.
    /// </summary>
    public class DanteStandIn : StandIn, IDisposable
    {
        public DanteStandIn() : base("dante1616") { }

        /// <summary>Ends the session and gives the program back the offline model the other tests expect.</summary>
        public new void Dispose()
        {
            // Because the class lists IDisposable again, xUnit's Dispose call maps to this method
            // and not only to the base one.
            base.Dispose();
            BasicConfig.ModuleInfo = new ModuleInfoT();
            // Reloads the default topology on the vertex after the model is switched back.
            DevManager.CurrentVertex.LoadDefaultTopo();
        }
    }

    /// <summary>
    /// One StandIn is shared by every test of this class, so its tests see what earlier tests set
    /// on the device.
    /// </summary>
    public class SettingsFormTests : PageTests, IClassFixture<StandIn>
    {
        [Fact]
        public void UsersAreListedAddedEditedAndDeleted()
        {
            Page(() => new UserForm(), f =>
            {
                // Column 1 of the user list holds the user name.
                var list = Get<ListView>(f, "ListView_User");
                Func<string[]> names = () => list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
                Pump(() => names().Contains("admin"));
                // The page acts on the focused row; row 1 is focused before adding.
                list.Items[1].Focused = true;
                Get<TextBox>(f, "textBox_UserName").Text = "op1";
                Get<TextBox>(f, "textBox_Pwd").Text = "pw1";
                Get<ComboBox>(f, "comboBox_UserType").SelectedIndex = 1;
                Call(f, "button_Add_Click");
                Pump(() => names().Contains("op1"));

                // The row is found again by name, because the list is refilled after the add.
                list.Items[Array.IndexOf(names(), "op1")].Focused = true;
                Call(f, "ListView_User_SelectedIndexChanged");
                Get<TextBox>(f, "textBox_Pwd").Text = "pw2";
                Call(f, "button_Eidt_Click");
                Pump(() => DevManager.UserParam.Users.Any(u => u.Name == "op1" && u.pwd == "pw2"));
                // Exactly one box is shown during this job, the edit's success message.
                Assert.Equal(Text("UserForm_ModifySuccess"), Boxes.Single());

                Call(f, "button_Delete_Click");
                Pump(() => !names().Contains("op1"));
            });
        }

        [Fact]
        public void DeviceIsRenamedAndRebootsIntoTheSameSession()
        {
            Page(() => new DevSetting(), f =>
            {
                var name = Get<TextBox>(f, "_dNameBox");
                // "DSP" is the name the session's device starts with.
                Assert.Equal("DSP", name.Text);
                name.Text = "Hall-2";
                Call(f, "btnApply4_Click");
                Pump(() => DevManager.CurrentDevice.DevInfo.MainCtrlInfo.MainCtrlAlias == "Hall-2");

                bool lost = false, back = false;
                // Both events must be seen: the connection is lost on reboot, then reconnected
                // (the wait allows up to 20 s).
                EventHandler<NetEventArgs> down = (s, e) => lost = true, up = (s, e) => back = true;
                DevManager.DeviceReconnect += down;
                DevManager.DeviceRecSucc += up;
                Call(f, "btnReboot_Click");
                Pump(() => back, 20);
                DevManager.DeviceReconnect -= down;
                DevManager.DeviceRecSucc -= up;
                Assert.True(lost);
            });
        }

        [Fact]
        public void ReconnectDialogGivesUpWithIgnore()
        {
            using (var f = new ReConnectForm())
            {
                // The flag is set first so the test can see the Ignore result clear it.
                DevManager.IsReconnect = true;
                // Shown fires once the dialog is up; clicking its Cancel button ends ShowDialog.
                f.Shown += (s, e) => ((Button)f.CancelButton).PerformClick();
                Assert.Equal(DialogResult.Ignore, f.ShowDialog());
                Assert.False(DevManager.IsReconnect);
            }
        }

        [Fact]
        public void NetworkConfigIsShownCheckedAndSet()
        {
            Page(() => new NetCfgForm(), f =>
            {
                var ip = Get<IpTextBox>(f, "ipTextBox_IP");
                Pump(() => ip.text == StandIn.Ip.ToString());
                // Text and back colours differ, so the address is readable.
                Assert.NotEqual(ip.Controls[0].BackColor.ToArgb(), ip.Controls[0].ForeColor.ToArgb());
                ip.text = "127.0.0.2";
                Get<IpTextBox>(f, "ipTextBox_Mask").text = "255.255.255.0";
                Get<IpTextBox>(f, "ipTextBox_Gateway").text = "127.0.1.1";
                Call(f, "button_Save_Click");
                // A gateway outside 127.0.0.x/24 is refused at once, with one box, before anything
                // is sent.
                Assert.Equal(Text("NetCfgErrorMsg6"), Boxes.Single());
                Get<IpTextBox>(f, "ipTextBox_Gateway").text = "127.0.0.1";
                Call(f, "button_Save_Click");
                // The success box comes after the device's reply, so this waits for a second box.
                Pump(() => Boxes.Count == 2);
                Assert.Equal(Text("MessageBox_SetNetCfgSuccess"), Boxes[1]);
                // After the address change the session is dropped, so the next Page logs in again.
                Assert.False(DevManager.ConnState);
            });
            Page(() => new NetCfgForm(), f => Pump(() => Get<IpTextBox>(f, "ipTextBox_IP").text == "127.0.0.2"));
        }

        [Fact]
        public void UsbAndTelephoneOptionsAreReadAndSet()
        {
            Page(() => new UsbCfgForm(), f =>
            {
                Pump(() => Checked(f, "rbAutoPlayClose"));
                Get<RadioButton>(f, "rbAutoPlayOpen").Checked = true;
                Call(f, "btnApply_Click");
            });
            // Each setting is checked on a new page, so the value comes from the device and not
            // from the old controls.
            Page(() => new UsbCfgForm(), f => Pump(() => Checked(f, "rbAutoPlayOpen") && Checked(f, "rbAutoRecClose")));
            Page(() => new TelCfgForm(), f =>
            {
                Pump(() => Checked(f, "rbAutoRClose"));
                Get<RadioButton>(f, "rbAutoROpen").Checked = true;
                Call(f, "btnApply_Click");
            });
            Page(() => new TelCfgForm(), f => Pump(() => Checked(f, "rbAutoROpen")));
        }

        [Fact]
        public void ScenesAreListedRenamedAddedMadeDefaultAndDeleted()
        {
            Page(() => new SceneForm(), f =>
            {
                var list = Get<ListView>(f, "listView_Scenes");
                // Scenes are keyed by number; key "8" is there once the list has loaded.
                Pump(() => list.Items.ContainsKey("8"));
                list.Items["3"].Focused = true;
                SceneName = "Talk";
                Call(f, "ModifyNameBt_Click");
                Pump(() => list.Items["3"].SubItems[2].Text == "Talk");

                Call(f, "button_Default_Click");
                // The list is requested again, so the default mark reflects the device's state.
                DevManager.CurrentPresetInfo.GetPresetList();
                // √ in column 3 of the third row marks scene 3 as the default.
                Pump(() => list.Items.Count == 8 && list.Items[2].SubItems[3].Text == "√");
                // This asks for the current scene again, which refills the list before the add.
                Ixdenex.bas.Core.Protocal.GetPresetNewInfo(0);
                Pump(() => list.Items.ContainsKey("3"));

                SceneName = "Extra";
                Call(f, "btnAdd_Click");
                Pump(() => list.Items.ContainsKey("9") && list.Items["9"].SubItems[2].Text == "Extra");
                list.Items["3"].Focused = true;
                Call(f, "btnDel_Click");
                Pump(() => !list.Items.ContainsKey("3"));
            });
        }

        [Fact]
        public void SceneIsSavedLoadedResetAndCarriedThroughAFile()
        {
            // A unique temporary name, so the file check and the delete at the end only see this
            // test's file.
            FileName = Path.Combine(Path.GetTempPath(), "scene-" + Guid.NewGuid() + ".dat");
            Page(() => new SceneForm(), f =>
            {
                var list = Get<ListView>(f, "listView_Scenes");
                Pump(() => list.Items.ContainsKey("6"));
                bool up = false, reset = false;
                EventHandler<NetEventArgs> uploaded = (s, e) => up = e.Result == Ixdenex.bas.Core.Protocal.StrCode.Success,
                    recovered = (s, e) => reset = true;
                DevManager.TopoUpLoaded += uploaded;
                DevManager.TopoRecovered += recovered;
                Action<string, bool> load = (id, mute) =>
                {
                    // The mute is set to the opposite value first, so the wait below can only pass
                    // once the load has changed it.
                    Input(2).Mute.Value = !mute;
                    // Chosen as a click does (focused and selected): the list asked anew after the load keeps the choice.
                    list.Items[id].Focused = list.Items[id].Selected = true;
                    Call(f, "loadBt_Click");
                    Pump(() => Input(2).Mute.Value == mute);
                };
                Input(2).Mute.Value = true;
                list.Items["5"].Focused = true;
                // Saves the current strips (input 2 muted) into scene 5.
                Call(f, "SaveBt_Click");
                Pump(() => up);
                load("5", true);
                // The file dialog is answered with FileName, so the scene is written to that file.
                Call(f, "DownloadBt_Click");
                Pump(() => File.Exists(FileName));

                Call(f, "btnRecover_Click");
                // After the restore, loading scene 5 gives the mute back as off.
                Pump(() => reset);
                load("5", false);

                up = false;
                list.Items["6"].Focused = true;
                // Uploads the file into scene 6; loading it brings back the muted state saved
                // earlier.
                Call(f, "UploadBt_Click");
                Pump(() => up);
                load("6", true);

                // Restoring a scene that isn't the current one leaves the device's set, and so the strips.
                list.Items["5"].Focused = true;
                Call(f, "btnRecover_Click");
                // Clearing the list makes the wait below see a fresh listing, not the old rows.
                list.Items.Clear();
                Ixdenex.bas.Core.Protocal.GetPresetNewInfo(0);
                Pump(() => list.Items.Count > 0);
                Assert.True(Input(2).Mute.Value);
                DevManager.TopoUpLoaded -= uploaded;
                DevManager.TopoRecovered -= recovered;
            });
            File.Delete(FileName);
        }

        [Fact]
        public void GpioPageShowsTheDevicePinAndStoresAnEvent()
        {
            Page(() => new GpioForm(2), f =>
            {
                // Clearing Onoff before LoadData makes the page show the pin as the device reports
                // it.
                DevManager.GpiOparamList[2].Onoff = false;
                f.LoadData();
                Pump(() => Checked(f, "rdoGpioIn"));
                Get<ComboBox>(f, "cmbEventType").SelectedIndex = 3;
                var pages = Get<TabControl>(f, "myTabSet");
                Assert.True(pages.Visible);
                // Choosing event type 3 shows tab 3 of the options.
                Assert.Equal(3, pages.SelectedIndex);
                Get<RadioButton>(f, "rdoSetMuteRF").Checked = true;
                Get<RadioButton>(f, "rdoSetMuteOut").Checked = true;
                Get<ComboBox>(f, "cmbSetMuteChn").SelectedIndex = 4;
                Call(f, "btnApply_Click");
                // The entry is replaced by an empty one, so the wait only passes once the device's
                // reply fills it again.
                DevManager.GpiOparamList[2] = new GpioParam();
                Pump(() => DevManager.GpiOparamList[2].ControlType == 4);
                var pin = DevManager.GpiOparamList[2];
                // The stored trigger, mute direction and channel are the ones chosen on the page:
                // 3, 1 and 4.
                Assert.Equal(new[] { 3, 1, 4 }, new[] { pin.Trigger, pin.SetMute.Direct, pin.SetMute.Channel });
            });
        }

        [Fact]
        public void GpioGainStepKeepsAFractionWhileItIsTyped()
        {
            Page(() => new GpioForm(3), f =>
            {
                f.LoadData();
                Get<RadioButton>(f, "rdoGpioIn").Checked = true;
                Get<ComboBox>(f, "cmbEventType").SelectedIndex = 2;
                Get<TrackBar>(f, "trackLevelStep").Value = 25;
                var step = Get<UTextBox>(f, "txtSetLevelStep");
                step.Focus();
                foreach (var typed in new[] { "0", "0.", "0.5" })
                {
                    step.Text = typed;
                    // KeyUp is called after each partial entry; "0." in particular must not be
                    // rewritten while it is being typed.
                    f.GetType().GetMethod("txtSetLevelStep_KeyUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { step, new KeyEventArgs(Keys.D0) });
                    Assert.Equal(typed, step.Text);
                }
                // 0.5 ends up as track value 5, ten steps per unit, replacing the 25 set before
                // typing.
                Assert.Equal(5, Get<TrackBar>(f, "trackLevelStep").Value);
            });
        }

        [Fact]
        public void GpioLevelLimitComesBackAsItWasSet()
        {
            Page(() => new GpioForm(3), f =>
            {
                f.LoadData();
                Get<RadioButton>(f, "rdoGpioOut").Checked = true;
                Get<ComboBox>(f, "cmbEventType").SelectedIndex = 1;
                Get<TrackBar>(f, "trackDisLevel").Value = -10;
                Call(f, "btnApply_Click");
                // Cleared so that ControlType 130 can only come from the device's stored event.
                DevManager.GpiOparamList[3] = new GpioParam();
                Pump(() => DevManager.GpiOparamList[3].ControlType == 130);
            });
            Page(() => new GpioForm(3), f =>
            {
                f.LoadData();
                // A new page reads the level limit back as -10.
                Pump(() => Get<TrackBar>(f, "trackDisLevel").Value == -10);
            });
        }

        [Fact]
        public void GpioPagesShowAFailOutputPinAndSaveLetsGoOfTheDevice()
        {
            foreach (var open in new Func<Form>[] { () => new GpioForm(5), () => new GpioDForm(5) })
                Page(open, f =>
                {
                    // A pin set as an output with type 133; choosing the channel must select the
                    // output radio button.
                    DevManager.GpiOparamList[5] = new GpioParam { Onoff = true, GpioDirect = 1, ControlType = 133 };
                    f.GetType().GetMethod("GpioChnSelect_Click").Invoke(f, new object[] { 5, null });
                    Assert.True(Checked(f, "rdoGpioOut"));
                    Call(f, "btnSave_Click");
                    // GetGpioed is read by reflection; a null delegate means no listeners at all.
                    var listeners = (Delegate)typeof(DevManager).GetField("GetGpioed", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                    // After Save, no GetGpioed handler may still target the closed page.
                    Assert.DoesNotContain(listeners?.GetInvocationList() ?? new Delegate[0], d => d.Target == f);
                });
        }

        [Fact]
        public void LicenceShowsNotActivatedAndARefusedKeyIsShown()
        {
            Page(() => new RegisterForm(), f =>
            {
                var state = Get<TextBox>(f, "txtState");
                // The licence starts locked, shown with the KeyLock text.
                Pump(() => state.Text == Text("RegisterForm_KeyLock"));
                Get<TextBox>(f, "txtKey").Text = "0123456789ABCDEF";
                Call(f, "btnOK_Click");
                Pump(() => Boxes.Count == 1);
                Assert.Equal(Text("Register_SetFailure"), Boxes[0]);
                // A refused key leaves the licence state unchanged.
                Assert.Equal(Text("RegisterForm_KeyLock"), state.Text);
            });
        }

        [Fact]
        public void HubShowsThePageOfTheChosenNodeAndClosesWhenTheDeviceLogsOff()
        {
            Page(() => new DevsetForm(), f =>
            {
                var tree = Get<TreeView>(f, "treeView1");
                tree.SelectedNode = tree.Nodes["NetCfgForm"];
                // Each node's Tag holds its page, and selecting a node shows that page.
                Assert.True(tree.Nodes["NetCfgForm"].Tag is NetCfgForm page && page.Visible);
                var gpio = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "GPIO").Nodes["GPIO-4"];
                tree.SelectedNode = gpio;
                // The page of node GPIO-4 has ActiveGpiOnum 3.
                Assert.Equal(3, ((GpioForm)gpio.Tag).ActiveGpiOnum);
                Assert.Equal(new Point(1, 1), ((Form)gpio.Tag).Location);
                // A 12-px label's caption, too low for a line at its font, is drawn.
                Assert.True(Drawn(Get<Label>(gpio.Tag, "lblGpioCtrlType")));
                // Choosing another node hides the page shown before.
                Assert.False(tree.Nodes["NetCfgForm"].Tag is NetCfgForm shown && shown.Visible);
                tree.SelectedNode = tree.Nodes["SetserialForm"];
                // A small page keeps the hub's designed height, so the page list stays whole.
                Assert.Equal(446, Get<UPanel>(f, "uPanel1").Height);
                // Every label of the serial page is drawn in black.
                Assert.All(((Form)tree.Nodes["SetserialForm"].Tag).Controls.OfType<Label>(), l => Assert.Equal(Color.Black.ToArgb(), l.ForeColor.ToArgb()));
                tree.SelectedNode = tree.Nodes["VoiceForm"];
                Assert.Equal(Color.Black.ToArgb(), ((Form)tree.SelectedNode.Tag).Controls.OfType<Button>().Single().ForeColor.ToArgb());
                DevManager.LoginOff();
                // Logging off closes and disposes the hub.
                Assert.True(f.IsDisposed);
            });
        }

        [Fact]
        public void ChannelColoursAndVisibilityAreSavedAndGivenToTheStrips()
        {
            var dir = Path.Combine(Application.StartupPath, "Config");
            // The folder is only deleted at the end if this test created it.
            var made = !Directory.Exists(dir);
            Directory.CreateDirectory(dir);
            // The shipped channel and default files are copied in, so the page starts from them.
            foreach (var file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config"), "*Channel.xml")
                .Concat(Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config"), "*.Default.xml")))
                File.Copy(file, Path.Combine(dir, Path.GetFileName(file)), true);
            try
            {
                Page(() => new DevsetForm(), hub =>
                {
                    var tree = Get<TreeView>(hub, "treeView1");
                    tree.SelectedNode = tree.Nodes["ChanConfigForm"];
                    var f = (ChanConfigForm)tree.SelectedNode.Tag;
                    // The page (with Apply and Restore defaults at its foot) lies inside the hub, however it was scaled.
                    var frame = Get<UPanel>(hub, "uPanel1");
                    // Both the inner panel and the frame must fit within the hub's client area.
                    Assert.True(Get<UPanel>(hub, "uPanel2").Bottom <= frame.Height && frame.Bottom <= hub.ClientSize.Height);
                    var grid = Get<DataGridView>(f, "dataGridView_Input");
                    Assert.Equal(16, grid.Rows.Count);
                    // Column 2 is the visibility check box, and column 1 is the colour.
                    Assert.Equal(true, grid.Rows[1].Cells[2].FormattedValue);
                    grid.Rows[1].Cells[1].Value = Color.Red;
                    grid.Rows[1].Cells[2].Value = false;
                    Call(f, "btnApply_Output_Click");
                    var strips = ViewCollection.GetView<InputCollectionView>();
                    // Apply colours strip 1 red at once, without reopening anything.
                    Assert.Equal(Color.Red.ToArgb(), strips.ViewList[1].BackColor.ToArgb());
                    // Strip 1 is hidden but keeps its place in the flow panel.
                    Assert.False(strips.IsVisiable(1));
                    Assert.Same(strips.ViewList[1], strips.PageFlowLayoutPanel.Controls[1]);
                    Assert.Contains("Red", File.ReadAllText(Path.Combine(dir, "InChannel.xml")));
                    // Restoring defaults shows the strip again and removes the saved red from
                    // InChannel.xml.
                    Call(f, "button_SetDefault_Click");
                    Assert.True(strips.IsVisiable(1));
                    Assert.Equal(true, grid.Rows[1].Cells[2].FormattedValue);
                    Assert.DoesNotContain("Red", File.ReadAllText(Path.Combine(dir, "InChannel.xml")));
                });
            }
            finally
            {
                if (made) Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void SerialPortsCameraTrackingAndAudioStreamAreReadAndSet()
        {
            Page(() => new SetserialForm(), f =>
            {
                var baud = Get<ComboBox>(f, "_baud");
                // The page has loaded once both ports are listed and the baud shows 9600.
                Pump(() => Get<ComboBox>(f, "_port").Items.Count == 2 && (string)baud.SelectedItem == "9600");
                Get<ComboBox>(f, "_port").SelectedIndex = 1;
                baud.SelectedItem = "38400";
                Get<ComboBox>(f, "_parity").SelectedIndex = 2;
                Call(f, "Apply");
            });
            Page(() => new SetserialForm(), f =>
            {
                Pump(() => Get<ComboBox>(f, "_port").Items.Count == 2);
                // Choosing port 1 again shows the baud and parity read back from the device.
                Get<ComboBox>(f, "_port").SelectedIndex = 1;
                Assert.Equal(new object[] { "38400", 2 }, new object[] { Get<ComboBox>(f, "_baud").SelectedItem, Get<ComboBox>(f, "_parity").SelectedIndex });
            });
            Page(() => new VoiceForm(), f =>
            {
                var grid = Get<DataGridView>(f, "_grid");
                grid.Rows[4].Cells[1].Value = "7";
                Call(f, "Apply");
                // Overwritten locally, so the wait can only pass once the page reloads "7" from
                // the device.
                grid.Rows[4].Cells[1].Value = "0";
                Pump(() => (string)grid.Rows[4].Cells[1].Value == "7");
            });
            Page(() => new AudioStreamForm(), f =>
            {
                var status = Get<Label>(f, "_status");
                Pump(() => status.Text == Text("MainForm_StatusUnlink"));
                Get<NumericUpDown>(f, "_group").Value = 5;
                // The button is found by its localised text, so the check follows the resource
                // string.
                f.Controls.OfType<Button>().First(b => b.Text == Text("DevForm_Connect")).PerformClick();
                Pump(() => status.Text == Text("MainForm_StatusLink"));
            });
        }
    }

    /// <summary>
    /// Uses the Dante model fixture; its Dispose puts the offline model back for other classes.
    /// </summary>
    public class SettingsDanteFormTests : PageTests, IClassFixture<DanteStandIn>
    {
        [Fact]
        public void DanteNameAndLatencyAreReadAndSetAndClearingRestoresTheName()
        {
            Page(() => new DanteDev(), f =>
            {
                var name = Get<TextBox>(f, "dNameBox");
                var latency = Get<ComboBox>(f, "cmblatency");
                // The page has loaded once the name starts with "dsp-" and latency shows index 2.
                Pump(() => name.Text.StartsWith("dsp-") && latency.SelectedIndex == 2);
                var first = name.Text;
                name.Text = "stage-box";
                Call(f, "btnApply_Click");
                latency.SelectedIndex = 3;
                Call(f, "btnApply3_Click");
                // The controls are blanked, so the values read back must come from the device.
                name.Text = "";
                latency.SelectedIndex = 0;
                DantePresenters_GetAgain();
                Pump(() => name.Text == "stage-box" && latency.SelectedIndex == 3);

                using (var clear = new ClearForm())
                {
                    clear.Show();
                    // Confirming the clear dialog restores the device's first name.
                    Call(clear, "btnOk_Click");
                }
                DantePresenters_GetAgain();
                Pump(() => name.Text == first);
            });
        }

        [Fact]
        public void DanteLatencyApplyWithNothingChosenLeavesTheDevicesLatency()
        {
            Page(() => new DanteDev(), f =>
            {
                var latency = Get<ComboBox>(f, "cmblatency");
                Pump(() => latency.SelectedIndex >= 0);
                var was = latency.SelectedIndex;
                // With nothing chosen, Apply must leave the latency unchanged.
                latency.SelectedIndex = -1;
                Call(f, "btnApply3_Click");
                DantePresenters_GetAgain();
                Pump(() => latency.SelectedIndex == was);
            });
        }

        [Fact]
        public void DanteStatusAndNetworkAddressAreReadAndSet()
        {
            Page(() => new DanteStatus(), f =>
            {
                var rows = Get<ListView>(f, "_list").Items.Cast<ListViewItem>();
                Pump(() => rows.All(r => r.SubItems[1].Text != ""));
                // The third status row shows the sample rate.
                Assert.Equal("48000 Hz", rows.ElementAt(2).SubItems[1].Text);
            });
            Page(() => new DanteNet(), f =>
            {
                var ip = Get<TextBox>(f, "_ip");
                Pump(() => ip.Text == StandIn.Ip.ToString());
                Get<CheckBox>(f, "_static").Checked = true;
                ip.Text = "127.0.0.9";
                Get<TextBox>(f, "_mask").Text = "255.0.0.0";
                Get<TextBox>(f, "_gateway").Text = "127.0.0.1";
                Call(f, "Apply");
                // Blanked, so the wait sees the address read back from the device.
                ip.Text = "";
                Pump(() => ip.Text == "127.0.0.9");
            });
        }

        [Fact]
        public void DanteChannelNameEditedOnThePageIsKeptByTheDevice()
        {
            Page(() => new DevsetForm(), hub =>
            {
                // The hub has the page on the 16+16 Dante model (two DSPs with telephone).
                var tree = Get<TreeView>(hub, "treeView1");
                tree.SelectedNode = tree.Nodes["DanteForm"].Nodes["DanteChnView"];
                var f = (DanteChnView)tree.SelectedNode.Tag;
                var grid = Get<DataGridView>(f, "dgvRecv");
                Assert.Equal(16, grid.Rows.Count);
                // Rows inherit the page's fore colour.
                Assert.Equal(f.ForeColor.ToArgb(), grid[0, 2].InheritedStyle.ForeColor.ToArgb());
                grid[1, 2].Value = "Podium";
                // Setting Value does not raise CellEndEdit, so the handler is called directly to
                // send the name.
                f.GetType().GetMethod("OutlookGrid1_CellEndEdit", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(f, new object[] { grid, new DataGridViewCellEventArgs(1, 2) });
            });
            // The closed page no longer follows the names (a logout resets them to the defaults).
            DevManager.CurrentVertex.LoadDefaultTopo();
            // Logging off and in again makes the name come from the device, not the page.
            DevManager.LoginOff();
            Login();
            // Receive row 2 is InputSource 18, that is 16 + 2; the alias is padded with NULs,
            // which are trimmed.
            Assert.Equal("Podium", ((Inputter)DevManager.CurrentVertex.DspParamDic["InputSource"][18]).Alias.Value.TrimEnd('\0'));
        }

        [Fact]
        public void GpioPageOfTheDanteModelStoresAnEvent()
        {
            Page(() => new GpioDForm(1), f =>
            {
                DevManager.GpiOparamList[1].Onoff = false;
                f.LoadData();
                Pump(() => Checked(f, "rdoGpioIn"));
                Get<ComboBox>(f, "cmbEventType").SelectedIndex = 1;
                Assert.Equal(1, Get<TabControl>(f, "myTabSet").SelectedIndex);
                // Mix input 20 must come back in SetMix with ControlType 2.
                Get<ComboBox>(f, "cmbSetMixIn").SelectedIndex = 20;
                Call(f, "btnApply_Click");
                DevManager.GpiOparamList[1] = new GpioParam();
                Pump(() => DevManager.GpiOparamList[1].ControlType == 2);
                Assert.Equal(20, DevManager.GpiOparamList[1].SetMix.InputChannel);
            });
        }

        [Fact]
        public void DanteEncodingThatIsSetIsReadBack()
        {
            Login();
            // Await attaches a handler, runs the set and get, and returns the first DanteEvent
            // whose sub-type is DtEncStatusRes.
            var got = StandIn.Await(h => DevManager.DanteEvent += h, h => DevManager.DanteEvent -= h, () =>
            {
                Ixdenex.app.Presenters.DantePresenters.DanteSetEncoding(new Ixdenex.bas.Core.Protocal.DanteEnc { Encoding = 32 });
                Ixdenex.app.Presenters.DantePresenters.DanteGetEncoding();
            }, e => (Ixdenex.bas.Core.Protocal.EMsgDante)e.MsgSub == Ixdenex.bas.Core.Protocal.EMsgDante.DtEncStatusRes);
            Assert.Equal(32u, ((Ixdenex.bas.Core.Protocal.DanteEnc)got.Obj).Encoding);
        }

        private static void DantePresenters_GetAgain()
        {
            // Asks the device again for its name and latency, so the page shows the values now
            // stored.
            Ixdenex.app.Presenters.DantePresenters.DanteGetDevName();
            Ixdenex.app.Presenters.DantePresenters.DanteGetLatency();
        }
    }
}
