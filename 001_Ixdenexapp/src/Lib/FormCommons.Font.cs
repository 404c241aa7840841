using System.Drawing;
using System.Windows.Forms;
using Ixdenex.bas.Manager;

namespace Ixdenex.app.Lib
{
    public static partial class FormCommons
    {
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
