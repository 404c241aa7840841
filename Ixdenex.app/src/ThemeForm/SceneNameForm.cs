/*
 * Collects a scene name in a modal dialog and closes with OK only when the name passes its checks.
 * Both constructors build the controls, then ChangeLanguage loads the captions through a resource
 * manager chosen from the configured language, then TextBox_KeyPress is attached to cap the name's
 * UTF-8 length. The second constructor also fills the hidden ID box, the ID label and the current
 * name before the captions are loaded. OKBt_Click picks the resources again and sets DialogResult.
 * NameTextBox is public, so code outside the form can read the entered name.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Ixdenex.app.Configuration;
using Ixdenex.app.Lib;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.ThemeForm
{
    /// <summary>
    /// Dialog for naming a scene. It returns OK only for a non-blank name that is not already among
    /// the _sceneName values.
    /// </summary>
    public class SceneNameForm : Form
    {
        /// <summary>
        /// Keeps the dictionary reference as passed in. Only its values are compared; the int keys
        /// are not read in this form.
        /// </summary>
        private Dictionary<int, string> _sceneName;
        private ResourceManager g_rs_man;
        private CultureInfo g_cul;
        private TextBox IDTextBox;
        private MyThemeLabel label_Name;
        private MyThemeLabel label1;
        private Button CancelBt;
        private Button OKBt;
        public TextBox NameTextBox;
        private MyThemeLabel IDLable;
        private IContainer components = null;

        public SceneNameForm()
        {
            InitializeComponent();
            ChangeLanguage();
            NameTextBox.KeyPress += TextBox_KeyPress;
        }

        /// <summary>
        /// _sceneName holds the names already in use. The index is shown read-only.
        /// </summary>
        public SceneNameForm(string index, string name, Dictionary<int, string> sceneName)
        {
            this._sceneName = sceneName;
            InitializeComponent();
            IDTextBox.Text = index;
            IDLable.Text = index;
            NameTextBox.Text = name;
            // Runs after the index and name are filled in, and it only replaces the form caption,
            // label_Name and the two button texts, so those values stay.
            ChangeLanguage();
            NameTextBox.KeyPress += TextBox_KeyPress;
        }

        /// <summary>
        /// Language codes other than the three listed fall back to the fr resources. The culture is
        /// always the thread's current culture.
        /// </summary>
        private void ChangeReource()
        {
            switch (DeviceConfig.SysConfig.Language)
            {
                case "en-US":
                    g_rs_man = Langs.en.ResourceManager;
                    g_cul = Thread.CurrentThread.CurrentCulture;
                    break;
                case "zh-CN":
                    g_rs_man = Langs.chs.ResourceManager;
                    g_cul = Thread.CurrentThread.CurrentCulture;
                    break;
                case "zh-CHT":
                    g_rs_man = Langs.cht.ResourceManager;
                    g_cul = Thread.CurrentThread.CurrentCulture;
                    break;
                default:
                    g_rs_man = Langs.fr.ResourceManager;
                    g_cul = Thread.CurrentThread.CurrentCulture;
                    break;
            }
        }

        private void ChangeLanguage()
        {
            ChangeReource();
            this.Text = g_rs_man.GetString("SceneNameForm_Text", g_cul);
            label_Name.Text = g_rs_man.GetString("SceneNameForm_Name", g_cul);
            OKBt.Text = g_rs_man.GetString("SceneNameForm_OK", g_cul);
            CancelBt.Text = g_rs_man.GetString("SceneNameForm_Cancel", g_cul);
            FormCommons.ChangeFontSize(this.Controls);
        }

        /// <summary>
        /// Backspace, Enter and Escape always pass, whatever the current length.
        /// </summary>
        private readonly int[] _specialCharKey = new int[] { 8, 13, 27 };

        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            foreach (int i in _specialCharKey)
                if (i == e.KeyChar)
                {
                    e.Handled = false;
                    return;
                }
            // Blocks a key once the UTF-8 byte count would reach 16, so typing stops at 15 bytes.
            // That is 15 ASCII letters or 5 CJK characters; at 3 bytes each, a sixth would make
            // 18. With a selection the key replaces text, so the check is skipped.
            if (StrLength(NameTextBox.Text.Trim('\0') + e.KeyChar) >= 16 && NameTextBox.SelectionLength < 1)
                e.Handled = true;
        }
        /// <summary>
        /// Counts UTF-8 bytes, not characters. "ab" gives 2, and a single CJK character gives 3.
        /// </summary>
        private int StrLength(string str)
        {
            byte[] sarr = System.Text.Encoding.UTF8.GetBytes(str);
            return sarr.Length;
        }

        private void OKBt_Click(object sender, System.EventArgs e)
        {
            // Resolved again so the duplicate-name message follows the current language setting.
            ChangeReource();
            // A blank name returns without setting DialogResult, so the dialog stays open.
            if (NameTextBox.Text.Trim().Equals(string.Empty))
                return;
            // Exact, case-sensitive match on the untrimmed text. A clash closes the dialog with
            // Cancel after the message. The check is skipped when _sceneName is unset, as with
            // the parameterless constructor.
            if (_sceneName != null && _sceneName.Values.Any(d => d.Equals(NameTextBox.Text)))
            {
                Forms.MessageBoxEx2.Show(g_rs_man.GetString("SceneForm_UserNameEx", g_cul));
                DialogResult = DialogResult.Cancel;
            }
            else
                DialogResult = DialogResult.OK;
        }

        private void CancelBt_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// IDTextBox is disabled and hidden, so the index shows only in IDLable.
        /// NameTextBox.MaxLength of 16 limits characters, while TextBox_KeyPress limits bytes.
        /// AcceptButton sends Enter to OKBt_Click, and CancelButton makes Escape close the dialog
        /// with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(SceneNameForm));
            NameTextBox = new TextBox();
            IDTextBox = new TextBox();
            label_Name = new MyThemeLabel();
            label1 = new MyThemeLabel();
            CancelBt = new Button();
            OKBt = new Button();
            IDLable = new MyThemeLabel();
            SuspendLayout();

            NameTextBox.Location = new Point(74, 60);
            NameTextBox.MaxLength = 16;
            NameTextBox.Name = "NameTextBox";
            NameTextBox.Size = new Size(106, 21);
            NameTextBox.TabIndex = 5;

            IDTextBox.Enabled = false;
            IDTextBox.Location = new Point(12, 9);
            IDTextBox.Name = "IDTextBox";
            IDTextBox.ReadOnly = true;
            IDTextBox.Size = new Size(24, 21);
            IDTextBox.TabIndex = 10;
            IDTextBox.Visible = false;

            label_Name.AutoSize = true;
            label_Name.BackColor = Color.Transparent;
            label_Name.ForeColor = Color.Black;
            label_Name.Location = new Point(29, 66);
            label_Name.Name = "label_Name";
            label_Name.Size = new Size(35, 12);
            label_Name.TabIndex = 8;
            label_Name.Text = "名称:";

            label1.BackColor = Color.Transparent;
            label1.ForeColor = Color.Black;
            label1.Location = new Point(30, 33);
            label1.Name = "label1";
            label1.Size = new Size(35, 12);
            label1.TabIndex = 6;
            label1.Text = "ID:";

            CancelBt.DialogResult = DialogResult.Cancel;
            CancelBt.Location = new Point(123, 102);
            CancelBt.Name = "CancelBt";
            CancelBt.Size = new Size(57, 23);
            CancelBt.TabIndex = 9;
            CancelBt.Text = "取消";
            CancelBt.UseVisualStyleBackColor = true;
            CancelBt.Click += CancelBt_Click;

            OKBt.Location = new Point(32, 102);
            OKBt.Name = "OKBt";
            OKBt.Size = new Size(56, 23);
            OKBt.TabIndex = 7;
            OKBt.Text = "确定";
            OKBt.UseVisualStyleBackColor = true;
            OKBt.Click += OKBt_Click;

            IDLable.BackColor = Color.Transparent;
            IDLable.ForeColor = Color.Black;
            IDLable.Location = new Point(72, 33);
            IDLable.Name = "IDLable";
            IDLable.Size = new Size(108, 12);
            IDLable.TabIndex = 11;
            IDLable.Text = "ID:";

            AcceptButton = OKBt;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(174, 184, 190);
            CancelButton = CancelBt;
            ClientSize = new Size(212, 149);
            Controls.Add(IDLable);
            Controls.Add(NameTextBox);
            Controls.Add(IDTextBox);
            Controls.Add(label_Name);
            Controls.Add(label1);
            Controls.Add(CancelBt);
            Controls.Add(OKBt);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Icon = (Icon) resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SceneNameForm";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
