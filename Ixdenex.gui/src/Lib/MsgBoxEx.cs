/*
 * Shows standard Windows message boxes captioned with a string from the entry assembly's
 * resources, using a hidden owner form. Private properties each look up one resource string and
 * cache it in one shared dictionary keyed by assembly name, UI culture and resource key. The
 * public helpers choose a button set and icon, gather the matching captions in button order, and
 * pass them to Show. Show opens an off-screen DummyForm owned by MainWnd, shows the message box
 * owned by that form, then closes the form and returns the user's choice. The file also declares
 * user32 imports for window position, text, traversal and class-name queries.
 */
using System.Collections.Generic;

using System.Drawing;

using System.Reflection;

using System.Resources;

using System.Text;

using System.Threading;

using System.Windows.Forms;

using System;

using System.Runtime.InteropServices;

namespace Ixdenex.gui.Lib
{
    public class MsgBoxEx
    {
        /// <summary>
        /// One cache for all five lookup properties. Entries are added once per key and never
        /// removed, so each culture and string pair reads the ResourceManager only the first time
        /// it is asked for.
        /// </summary>
        private static readonly Dictionary<string, string> MsgTipDic = new Dictionary<string, string>();
        private const string ResourceFileNameSuffix = ".Properties.Resources";
        private const string MsgBoxTipResourceKey = "MessageBox_Tip";
        private const string MessageBoxButtonsOk = "MessageBox_OK";
        private const string MessageBoxButtonsYes = "MessageBox_Yes";
        private const string MessageBoxButtonsNo = "MessageBox_No";
        private const string MessageBoxButtonsCancel = "MessageBox_Cancel";

        private static string MsgTip
        {
            get
            {
                var assembly = Assembly.GetEntryAssembly();
                var assemblyName = "Ixdenex.app";

                // The culture name is part of the key, so changing CurrentUICulture at run time
                // reads new strings. For culture "fr-FR" the key is
                // "Ixdenex.app_fr-FR_MessageBox_Tip".
                var key = assemblyName + "_" + Thread.CurrentThread.CurrentUICulture.Name + "_" + MsgBoxTipResourceKey;

                if (!MsgTipDic.ContainsKey(key))
                {
                    // Base name "Ixdenex.app.Properties.Resources", looked up in the entry assembly
                    // rather than in this library's assembly.
                    var rm = new ResourceManager(assemblyName + ResourceFileNameSuffix, assembly);
                    // GetString resolves against the current UI culture with fallback to neutral
                    // resources, and whatever it returns, null included when the key is absent, is
                    // cached as is.
                    var tip = rm.GetString(MsgBoxTipResourceKey);
                    MsgTipDic.Add(key, tip);
                }
                return MsgTipDic[key];
            }
        }

        /// <summary>
        /// This follows the MsgTip pattern for the OK caption. Only the resource key in the cache
        /// key differs, so the five properties share MsgTipDic without colliding.
        /// </summary>
        private static string MsgOk
        {
            get
            {
                var assembly = Assembly.GetEntryAssembly();
                string assemblyName = "Ixdenex.app";

                var key = assemblyName + "_" + Thread.CurrentThread.CurrentUICulture.Name + "_" + MessageBoxButtonsOk;

                if (!MsgTipDic.ContainsKey(key))
                {
                    var rm = new ResourceManager(assemblyName + ResourceFileNameSuffix, assembly);
                    var tipOk = rm.GetString(MessageBoxButtonsOk);
                    MsgTipDic.Add(key, tipOk);
                }
                return MsgTipDic[key];
            }
        }

        /// <summary>
        /// The same lookup is used for the Yes caption.
        /// </summary>
        private static string MsgYes
        {
            get
            {
                var assembly = Assembly.GetEntryAssembly();
                string assemblyName = "Ixdenex.app";


                var key = assemblyName + "_" + Thread.CurrentThread.CurrentUICulture.Name + "_" + MessageBoxButtonsYes;
                if (!MsgTipDic.ContainsKey(key))
                {
                    var rm = new ResourceManager(assemblyName + ResourceFileNameSuffix, assembly);
                    var tipOk = rm.GetString(MessageBoxButtonsYes);
                    MsgTipDic.Add(key, tipOk);
                }
                return MsgTipDic[key];
            }
        }

        /// <summary>
        /// The same lookup is used for the No caption.
        /// </summary>
        private static string MsgNo
        {
            get
            {
                var assembly = Assembly.GetEntryAssembly();
                string assemblyName = "Ixdenex.app";

                var key = assemblyName + "_" + Thread.CurrentThread.CurrentUICulture.Name + "_" + MessageBoxButtonsNo;
                if (!MsgTipDic.ContainsKey(key))
                {
                    var rm = new ResourceManager(assemblyName + ResourceFileNameSuffix, assembly);
                    var tipOk = rm.GetString(MessageBoxButtonsNo);
                    MsgTipDic.Add(key, tipOk);
                }
                return MsgTipDic[key];
            }
        }

        /// <summary>
        /// The same lookup is used for the Cancel caption.
        /// </summary>
        private static string MsgCancel
        {
            get
            {
                var assembly = Assembly.GetEntryAssembly();
                string assemblyName = "Ixdenex.app";

                var key = assemblyName + "_" + Thread.CurrentThread.CurrentUICulture.Name + "_" + MessageBoxButtonsCancel;
                if (!MsgTipDic.ContainsKey(key))
                {
                    var rm = new ResourceManager(assemblyName + ResourceFileNameSuffix, assembly);
                    var tipOk = rm.GetString(MessageBoxButtonsCancel);
                    MsgTipDic.Add(key, tipOk);
                }
                return MsgTipDic[key];
            }
        }

        /// <summary>
        /// Uses the error icon and a single button, so the caption array holds one entry to match
        /// MessageBoxButtons.OK.
        /// </summary>
        public static DialogResult Error(string tipStr)
        {
            return Show(tipStr, MsgTip, MessageBoxButtons.OK, MessageBoxIcon.Error, new[] { MsgOk });
        }

        public static DialogResult Ok(string tipStr)
        {
            return Show(tipStr, MsgTip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, new[] { MsgOk });

        }

        public static DialogResult YesNo(string tipStr, string[] buttonTitles)
        {
            // Uses the question icon, with captions listed in the order the Yes and No buttons
            // appear.
            return Show(tipStr, MsgTip, MessageBoxButtons.YesNo, MessageBoxIcon.Question, new[] { MsgYes, MsgNo });
        }

        public static DialogResult YesNoCancel(string tipStr)
        {
            // Uses the asterisk icon, with three captions in Yes, No, Cancel order.
            return Show(tipStr, MsgTip, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, new[] { MsgYes, MsgNo, MsgCancel });
        }

        public static DialogResult OkCancel(string tipStr)
        {
            // Uses the asterisk icon, with two captions in OK, Cancel order.
            return Show(tipStr, MsgTip, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, new[] { MsgOk, MsgCancel });
        }

        /// <summary>
        /// The order matters: the dummy form is shown first so it has a window handle to act as the
        /// message box owner, and it is closed only after the modal box returns.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, string[] buttonTitles)
        {
            DummyForm d = new DummyForm(buttons, buttonTitles);
            d.Show(MainWnd);
            // Set after Show, so the flag is still false while the form is first being shown.
            d.WatchForActivate = true;
            // Button1 is the default, so Enter picks the first button, OK or Yes.
            DialogResult r = MessageBox.Show(d, text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
            d.Close();
            return r;
        }
        
        /// <summary>
        /// This runs the same sequence as the other overload, with showFont applied to the dummy
        /// form.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, string[] buttonTitles,Font showFont)
        {
            DummyForm d = new DummyForm(buttons, buttonTitles,showFont);
            d.Show(MainWnd);
            d.WatchForActivate = true;
            DialogResult r = MessageBox.Show(d, text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
            d.Close();
            return r;
        }

        /// <summary>
        /// Owner passed to every dummy form. It is static, so one assignment affects all later
        /// calls.
        /// </summary>
        public static IWin32Window MainWnd = null;
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int x, int y, int width, int height, int flags);


        /// <summary>
        /// Command values for GetWindow: the next window in z-order and the first child window.
        /// </summary>
        public const int GwHwndnext = 2;
        public const int GwChild = 5;
        [DllImport("user32.dll")]
        public static extern IntPtr GetWindow(IntPtr hWnd, long wCmd);


        [DllImport("user32.dll")]
        public static extern bool SetWindowText(IntPtr hWnd, string lpString);

        [DllImport("user32.dll")]
        public static extern int GetClassNameW(IntPtr hWnd, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder lpString, int nMaxCount);

        /// <summary>
        /// Reads a window's class name into a 256-character buffer. Longer names are cut to fit.
        /// </summary>
        public static string GetWindowClassName(IntPtr handle)
        {
            StringBuilder sb = new StringBuilder(256);
            GetClassNameW(handle, sb, sb.Capacity);
            return sb.ToString();
        }

        /// <summary>
        /// Invisible owner for the message box. A manual start position at -32000,-32000 puts it
        /// off screen, and ShowInTaskbar false keeps it out of the taskbar.
        /// </summary>
        class DummyForm : Form
        {
            MessageBoxButtons _buttons;
            string[] _buttonTitles;
            public DummyForm(MessageBoxButtons buttons, string[] buttonTitles)
            {
                _buttons = buttons; _buttonTitles = buttonTitles;
                Text = "2222";
                this.StartPosition = FormStartPosition.Manual;
                this.Location = new Point(-32000, -32000);
                this.ShowInTaskbar = false;

            }
            /// <summary>
            /// This differs from the other constructor only in its empty title and the font it
            /// applies.
            /// </summary>
            public DummyForm(MessageBoxButtons buttons, string[] buttonTitles,Font f)
            {
                _buttons = buttons; 
                _buttonTitles = buttonTitles;
                Text =  "";
                this.StartPosition = FormStartPosition.Manual;
                this.Location = new Point(-32000, -32000);
                this.ShowInTaskbar = false;
                this.Font = f;


            }
            public bool WatchForActivate { get; set; }

            /// <summary>
            /// Shown fires once per form, so SetWindowPos runs once, with a null insert-after
            /// handle, zero position and size, and flags 0x0293.
            /// </summary>
            protected override void OnShown(EventArgs e)
            {
                base.OnShown(e);
                SetWindowPos(this.Handle, IntPtr.Zero, 0, 0, 0, 0, 0x0293);
            }

            protected override void WndProc(ref Message m)
            {
                base.WndProc(ref m);
            }
        }
    }
}
