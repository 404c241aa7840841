using System;
using System.Windows.Forms;

namespace Ixdenex.gui.Controls.MyDropDownList
{
    /// <summary>
    ///     Simple style ComboBox
    ///     This control can keep the selection region in the focus lost action.
    /// </summary>
    public sealed class HtmlDropDownListSimpleStyle : MyDropDownList
    {
        /// <summary>
        ///     Constructor of HtmlDropDownListSimpleStyle
        ///     Set the style of ComboBox's style as Simpstyle
        /// </summary>
        public HtmlDropDownListSimpleStyle()
        {
            // The base control starts in Simple style, so the edit box and the list are always
            // both visible.
            SetDropDownStyle(ComboBoxStyle.Simple);
        }
        /// <summary>
        ///     The selection length of text.
        /// </summary>
        public int SelectionLength { get; set; }

        /// <summary>
        ///     The selection start of text.
        /// </summary>
        public int SelectionStart { get; set; }

        /// <summary>
        /// Get or set the selection text.
        /// </summary>
        public string SelectedText
        {
            // Push the cached range into the base control before reading. Otherwise the result
            // would use whatever selection the native box holds after focus moved away.
            get
            {
                base.SelectionStart = SelectionStart;
                base.SelectionLength = SelectionLength;
                return base.SelectedText;
            }

            set
            {
                base.SelectionStart = SelectionStart;
                base.SelectionLength = SelectionLength;
                base.SelectedText = value;
            }
        }

        /// <summary>
        ///     Action when the control gain the focus. 
        ///     Keep the selection text still keep in the selection action.
        /// </summary>
        /// <param name="e">EventArgs of OnGotFocus</param>
        protected override void OnGotFocus(EventArgs e)
        {
            // Restore the kept range before base.OnGotFocus, so GotFocus handlers already see the
            // stored selection.
            base.SelectionStart = SelectionStart;
            base.SelectionLength = SelectionLength;
            base.OnGotFocus(e);
        }

        /// <summary>
        ///     Action when press the key up.
        /// </summary>
        /// <param name="e">KeyEventArg</param>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            // The cached range is refreshed only here and in OnMouseUp. Setting SelectionStart or
            // SelectionLength on this class does not touch the native box until focus returns or
            // SelectedText is used.
            SelectionStart = base.SelectionStart;
            SelectionLength = base.SelectionLength;
            base.OnKeyUp(e);
        }

        /// <summary>
        ///     Action when button is up.
        /// </summary>
        /// <param name="e">EventArgs of OnMouseUp</param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            SelectionStart = base.SelectionStart;
            SelectionLength = base.SelectionLength;
            base.OnMouseUp(e);
        }
    }
}
