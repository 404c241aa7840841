using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Ixdenex.app.Forms;
using Ixdenex.bas.Manager;

namespace Ixdenex.app.Lib
{
    /// <summary>What every form shares: the handlers of exceptions nothing caught, the dialog frame and the font.</summary>
    public static class FormCommons
    {
        /// <summary>An exception on the UI thread: it is written to the error output and shown; the program goes on.</summary>
        public static void SmartExceptionHandle(object sender, ThreadExceptionEventArgs e)
        {
            Console.Error.WriteLine(e.Exception);
            MessageBoxEx2.Show(e.Exception.Message);
        }

        /// <summary>An exception on another thread: the runtime ends the program after this, so it is only written and shown.</summary>
        public static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Console.Error.WriteLine(e.ExceptionObject);
            MessageBoxEx2.Show((e.ExceptionObject as Exception)?.Message ?? Convert.ToString(e.ExceptionObject));
        }

        /// <summary>Makes form a small fixed dialog with the title: no minimise or maximise box, not in the taskbar, placed at start.</summary>
        public static void FixedDialog(Form form, string title, FormStartPosition start)
        {
            form.Text = title;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.MaximizeBox = form.MinimizeBox = form.ShowInTaskbar = false;
            form.StartPosition = start;
        }

        /// <summary>Gives every control below parent the program's font family, keeping each control's size.</summary>
        public static void ChangeFontSize(Control.ControlCollection parent)
        {
            foreach (Control c in parent)
            {
                c.Font = new Font(DevManager.GlobalFont.FontFamily, c.Font.Size);
                if (c.HasChildren)
                    ChangeFontSize(c.Controls);
            }
        }
    }
}
