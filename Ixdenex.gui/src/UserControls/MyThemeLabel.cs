using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Label of the settings forms.
    /// </summary>
    public class MyThemeLabel : Label
    {
    }
}
