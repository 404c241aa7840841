using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Ixdenex.bas.Configuration;

namespace Ixdenex.app.Forms
{
    /// <summary>
    /// The start-up splash with a step text and a progress bar, on its own thread: ShowWaitForm is that thread's
    /// body. ShowMessageImp and CloseWaitForm come from the UI thread; each hands its step to the splash's thread
    /// and waits until it is done there. The splash's thread touches its window only then (the splash comes up with
    /// the first message), so the two threads never work on windows at the same time: under Mono that crashes
    /// the X and font libraries. Without a running ShowWaitForm both only keep the last message.
    /// </summary>
    public class WaitForm : Form
    {
        private static readonly AutoResetEvent Request = new AutoResetEvent(false), Done = new AutoResetEvent(false);
        private static volatile bool _running, _closed;
        private static volatile int _percent;
        private static volatile string _text = "";

        private readonly Label _label;
        private readonly ProgressBar _bar;

        private WaitForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new Size(400, 110);
            BackColor = Color.FromArgb(51, 51, 51);
            ForeColor = Color.White;
            Controls.Add(new Label
            {
                Text = BasicConfig.ModuleInfo.VersionName,
                Font = new Font(Font.FontFamily, 14F),
                Location = new Point(20, 15),
                AutoSize = true
            });
            _label = new Label { Location = new Point(20, 52), Size = new Size(360, 20) };
            _bar = new ProgressBar { Location = new Point(20, 76), Size = new Size(360, 16) };
            Controls.Add(_label);
            Controls.Add(_bar);
        }

        public static void ShowWaitForm()
        {
            _running = true;
            WaitForm form = null;
            while (true)
            {
                Request.WaitOne();
                if (_closed)
                {
                    form?.Close();
                    Done.Set();
                    return;
                }
                if (form == null)
                {
                    form = new WaitForm();
                    form.Show();
                }
                form._label.Text = _text;
                form._bar.Value = _percent;
                Application.DoEvents();
                form.Refresh();
                Done.Set();
            }
        }

        public static void ShowMessageImp(int percent, string text)
        {
            _percent = percent;
            _text = text;
            if (_running && !_closed) Step();
        }

        public static void CloseWaitForm()
        {
            if (_closed) return;
            _closed = true;
            if (_running) Step();
        }

        private static void Step()
        {
            Request.Set();
            Done.WaitOne();
        }
    }
}
