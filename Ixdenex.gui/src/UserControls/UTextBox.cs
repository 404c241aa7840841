using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// TextBox with a committed-edit event. Code sets the shown text silently through text; the
    /// user's edit raises Textchanged when it is committed (Enter or leaving the box), or at every
    /// change while IsTrigger is on. BackAlpha blends BackColor over the parent's colour.
    /// </summary>
    public class UTextBox : TextBox
    {
        private byte _backAlpha = 255;
        private Color _backColor = SystemColors.Window;
        private bool _silent;
        private string _committed = "";

        public event EventHandler Textchanged;

        public bool IsTrigger { get; set; }

        public bool IsExternalPaint { get; set; }

        /// <summary>
        /// The shown text; setting it raises no Textchanged.
        /// </summary>
        public string text
        {
            get { return Text; }
            set
            {
                _silent = true;
                Text = value;
                _silent = false;
                _committed = Text;
            }
        }

        public byte BackAlpha
        {
            get { return _backAlpha; }
            set
            {
                _backAlpha = value;
                UpdateBackColor();
            }
        }

        public override Color BackColor
        {
            get { return _backColor; }
            set
            {
                _backColor = value;
                UpdateBackColor();
            }
        }

        private void UpdateBackColor()
        {
            Control under = Parent;
            while (under != null && under.BackColor.A < 255) under = under.Parent;
            Color back = under?.BackColor ?? SystemColors.Control;
            int a = _backAlpha;
            base.BackColor = Color.FromArgb((_backColor.R * a + back.R * (255 - a)) / 255,
                (_backColor.G * a + back.G * (255 - a)) / 255, (_backColor.B * a + back.B * (255 - a)) / 255);
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            UpdateBackColor();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!_silent && IsTrigger) Commit();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter) Commit();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            Commit();
        }

        private void Commit()
        {
            if (Text == _committed) return;
            _committed = Text;
            Textchanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
