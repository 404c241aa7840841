using System;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Args of ImageListPanelEventHandler (no raiser exists yet).
    /// </summary>
    public class ImageListPanelEventArgs : EventArgs
    {
    }
}
