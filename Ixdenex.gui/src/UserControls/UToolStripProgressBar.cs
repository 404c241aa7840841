using Ixdenex.gui.Controls;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Image progress bar of the status strip: BackImage with ProcessImage drawn over the share
    /// Value / (MaxValue - MinValue), as MyToolStripLabel draws it.
    /// </summary>
    public class UToolStripProgressBar : MyToolStripLabel
    {
    }
}
