using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Args of UpDownButtonPaintEventHandler: the Graphics and bounds of an up/down button.
    /// </summary>
    public class UpDownButtonPaintEventArgs : PaintEventArgs
    {
        public UpDownButtonPaintEventArgs(Graphics graphics, Rectangle clipRect) : base(graphics, clipRect)
        {
        }
    }
}
