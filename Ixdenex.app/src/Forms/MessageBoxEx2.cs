using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.gui.Lib;

namespace Ixdenex.app.Forms
{
    /// <summary>The program's message box: MsgBoxEx with the button texts of Properties.Resources.</summary>
    public static class MessageBoxEx2
    {
        public static DialogResult Show(string text)
        {
            return MsgBoxEx.Ok(text);
        }

        /// <summary>An empty caption gives the usual "tip" caption.</summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            string[] titles;
            // Any other button set, such as AbortRetryIgnore, falls to the default and gets a
            // single OK caption.
            switch (buttons)
            {
                // The captions follow the order of the buttons: Yes, then No, then Cancel.
                case MessageBoxButtons.YesNo: titles = new[] { Resources.MessageBox_Yes, Resources.MessageBox_No }; break;
                case MessageBoxButtons.YesNoCancel: titles = new[] { Resources.MessageBox_Yes, Resources.MessageBox_No, Resources.MessageBox_Cancel }; break;
                case MessageBoxButtons.OKCancel: titles = new[] { Resources.MessageBox_OK, Resources.MessageBox_Cancel }; break;
                default: titles = new[] { Resources.MessageBox_OK }; break;
            }
            // The icon is always Question, whatever the buttons.
            return MsgBoxEx.Show(text, string.IsNullOrEmpty(caption) ? Resources.MessageBox_Tip : caption, buttons, MessageBoxIcon.Question, titles);
        }
    }
}
