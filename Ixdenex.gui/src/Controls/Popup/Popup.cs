using System;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.gui.Animations;

namespace Ixdenex.gui.Controls.Popup
{
    /// <summary>
    /// Drop-down window that shows one control (a list, a login or scene panel) under the button
    /// that opened it, sized to the control, and closes when the user clicks elsewhere. With
    /// ShowingAnimation Blend it fades in. ClickSender keeps whatever opened it.
    /// </summary>
    public class Popup : ToolStripDropDown
    {
        private const int Steps = 8;
        private readonly Timer _fade = new Timer { Interval = 20 };
        private int _step;

        public Popup(Control content)
        {
            var host = new ToolStripControlHost(content) { Padding = Padding.Empty, Margin = Padding.Empty, AutoSize = false, Size = content.Size };
            Padding = Padding.Empty;
            Items.Add(host);
            Size = content.Size;
            _fade.Tick += Fade_Tick;
        }

        public PopupAnimations ShowingAnimation { get; set; }

        public object ClickSender { get; set; }

        protected override void OnOpening(System.ComponentModel.CancelEventArgs e)
        {
            if ((ShowingAnimation & PopupAnimations.Blend) != 0)
            {
                Opacity = 0;
                _step = 0;
                _fade.Start();
            }
            base.OnOpening(e);
        }

        private void Fade_Tick(object sender, EventArgs e)
        {
            Opacity = AnimationEaseOut.CalculateProgress(Math.Min(1.0, ++_step / (double)Steps));
            if (_step >= Steps) _fade.Stop();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _fade.Dispose();
            base.Dispose(disposing);
        }
    }
}
