using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Entry box of an IPv4 address: four octet boxes separated by dots, both written in SprColor. An
    /// octet takes digits only and refuses a change that would make it above 255; '.' or a third
    /// digit moves on to the next octet. text is the dotted address ("..." when empty); setting a
    /// text whose octets are not four numbers 0..255 (or blank) is refused. A bound Value (a
    /// string box) follows the typed address.
    /// </summary>
    public class IpTextBox : UserControlBase
    {
        private readonly TextBox[] _octets = new TextBox[4];
        /// <summary>
        /// The last valid text of each octet. It is restored when an edit makes the octet invalid.
        /// </summary>
        private readonly string[] _accepted = { "", "", "", "" };
        private Color _sprColor = Color.Black;
        /// <summary>
        /// True while the text setter fills the octets, so their TextChanged handlers do not each
        /// push a partial address to Value.
        /// </summary>
        private bool _setting;

        public event KeyEventHandler IpKeyUp;

        public IpTextBox()
        {
            for (int i = 0; i < 4; i++)
            {
                // Tag holds the octet's index, which the key and text handlers read back.
                var box = new TextBox { BorderStyle = BorderStyle.None, MaxLength = 3, TextAlign = HorizontalAlignment.Center, Tag = i };
                box.KeyPress += Octet_KeyPress;
                box.TextChanged += Octet_TextChanged;
                // Each octet's KeyUp is re-raised with this control as the sender.
                box.KeyUp += (s, e) => IpKeyUp?.Invoke(this, e);
                _octets[i] = box;
            }
            Controls.AddRange(_octets);
            BackColor = Color.White;
            Size = new Size(127, 21);
        }

        public Color SprColor
        {
            get { return _sprColor; }
            set
            {
                _sprColor = value;
                foreach (var box in _octets) box.ForeColor = value;
                Invalidate();
            }
        }

        public Color TbackColor
        {
            get { return BackColor; }
            set
            {
                BackColor = value;
                foreach (var box in _octets) box.BackColor = value;
            }
        }

        public string Language { get; set; }

        public string text
        {
            get { return string.Join(".", _octets.Select(o => o.Text)); }
            set
            {
                // NUL and space padding is trimmed, so a padded string still parses.
                string[] parts = (value ?? "").Trim('\0', ' ').Split('.');
                if (parts.Length != 4 || !parts.All(IsOctet)) return;
                _setting = true;
                for (int i = 0; i < 4; i++) _octets[i].Text = parts[i];
                _setting = false;
                // One SetValue for the complete address, after all four octets are in.
                SetValue(text);
            }
        }

        protected override void Value_Changed(object sender, PropertyChangedEventArgs e)
        {
            text = Convert.ToString(Value.Value);
        }

        private static bool IsOctet(string s)
        {
            // Empty counts as valid so that an octet can be cleared. The length check keeps
            // int.Parse from overflowing.
            return s.Length == 0 || (s.Length <= 3 && s.All(char.IsDigit) && int.Parse(s) <= 255);
        }

        private void Octet_KeyPress(object sender, KeyPressEventArgs e)
        {
            var box = (TextBox)sender;
            int i = (int)box.Tag;
            if (e.KeyChar == '.')
            {
                // '.' moves on only from a non-empty octet among the first three. It is never
                // typed into the box.
                if (i < 3 && box.TextLength > 0) _octets[i + 1].Focus();
                e.Handled = true;
            }
            else if (e.KeyChar == '\b')
            {
                // Backspace with the caret at the start moves to the previous octet. The key press
                // itself stays with this box and deletes nothing there.
                if (box.SelectionStart == 0 && box.SelectionLength == 0 && i > 0) _octets[i - 1].Focus();
            }
            else if (!char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        private void Octet_TextChanged(object sender, EventArgs e)
        {
            var box = (TextBox)sender;
            int i = (int)box.Tag;
            if (!IsOctet(box.Text))
            {
                // Setting Text raises TextChanged again with the accepted value, which passes the
                // check. The caret is then put back at the end.
                box.Text = _accepted[i];
                box.SelectionStart = box.TextLength;
                return;
            }
            _accepted[i] = box.Text;
            // Focus moves on only while the user types in this box, so setting text in code does
            // not move focus.
            if (box.TextLength == 3 && box.Focused && i < 3) _octets[i + 1].Focus();
            if (!_setting) SetValue(text);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // Each octet gets a quarter of the width. Width 127 gives 31-pixel cells and 25-pixel
            // boxes at x 2, 33, 64 and 95.
            int cell = Width / 4;
            for (int i = 0; i < 4; i++)
                _octets[i].SetBounds(i * cell + 2, (Height - _octets[i].Height) / 2, cell - 6, _octets[i].Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int cell = Width / 4;
            // The dots sit at x 28, 59 and 90 for Width 127, in the gaps between the boxes, 3
            // pixels below the middle.
            using (var brush = new SolidBrush(_sprColor))
                for (int i = 1; i < 4; i++)
                    e.Graphics.FillRectangle(brush, i * cell - 3, Height / 2 + 3, 2, 2);
        }
    }
}
