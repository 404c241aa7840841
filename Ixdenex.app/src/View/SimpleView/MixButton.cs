/*
 * Holds the look and state of one button as plain data: colors and pictures for the disabled,
 * checked and unchecked looks, its text, indices, bounds and visibility. It has no drawing or
 * event logic of its own.
 */
using System.Collections.Generic;
using System.Drawing;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
    public class MixButton
    {
        public List<Color> UnEnabledColors { get; set; }
        public Color UnEnabledColor { get; set; } = Color.DimGray;
        public Color UnCheckedColor { get; set; } = Color.DarkGray;
        /// <summary>
        /// The three-argument FromArgb gives a fully opaque color.
        /// </summary>
        public Color CheckedColor { get; set; } = Color.FromArgb(11, 234, 206);
        /// <summary>
        /// Starts null, so a NotifyValue must be assigned before the checked state is read.
        /// </summary>
        public NotifyValue<bool> IsChecked { get; set; } = null;
        public string MyText;
        public int InIndex = 0;
        public bool Enabled = true;
        public bool Visible = true;
        /// <summary>
        /// Starts as a zero-size rectangle at the origin until a caller sets the bounds.
        /// </summary>
        public Rectangle MixRect = new Rectangle(0, 0, 0, 0);
        public int OutIndex = 0;
        public bool IsShowPic = true;
        /// <summary>
        /// Passes straight through to a private field with no checks, and all three pictures start
        /// null.
        /// </summary>
        public Image CheckedBackPic
        {
            get { return _checkedPic; }
            set { _checkedPic = value; }
        }
        public Image UnCheckedBackPic
        {
            get { return _unCheckedPic; }
            set { _unCheckedPic = value; }
        }
        public Image UnEnablePic
        {
            get { return _unEnablePic; }
            set { _unEnablePic = value; }
        }
        Image _checkedPic = null;
        Image _unCheckedPic = null;
        Image _unEnablePic = null;

    }
}
