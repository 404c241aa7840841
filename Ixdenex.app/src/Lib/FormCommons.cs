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

        /// <summary>
        /// Under Mono a label draws its text only when a whole line fits in its height, and a button only when it fits
        /// in its height less 8 px (Windows draws what fits). There, each label and button below parent whose caption's
        /// line doesn't fit at its font is drawn at the largest smaller size that fits, now and when its text, font or
        /// size changes. On Windows nothing changes.
        /// </summary>
        public static void FitCaptions(Control parent)
        {
            if (Type.GetType("Mono.Runtime") == null)
                return;
            foreach (Control c in parent.Controls)
            {
                if (c is Label || c is Button)
                {
                    Font own = c.Font;
                    bool fitting = false;
                    void Fit()
                    {
                        int room = c is Button ? c.Height - 8 : c.ClientSize.Height - c.Padding.Vertical;
                        string line = c.Text.Split('\n')[0];
                        Font font = own;
                        while (font.Size > 1 && line.Length > 0 && TextRenderer.MeasureText(line, font).Height > room)
                            font = new Font(font.FontFamily, font.Size - 0.5f, font.Style);
                        fitting = true;
                        if (!font.Equals(c.Font)) c.Font = font;
                        fitting = false;
                    }
                    c.FontChanged += (s, e) => { if (!fitting) { own = c.Font; Fit(); } };
                    c.TextChanged += (s, e) => Fit();
                    c.SizeChanged += (s, e) => { if (!fitting) Fit(); };
                    Fit();
                }
                FitCaptions(c);
            }
        }
    }
}
