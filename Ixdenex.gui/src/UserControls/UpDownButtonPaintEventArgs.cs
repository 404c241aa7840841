using System;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Args of UpDownButtonPaintEventHandler (no raiser exists yet).
    /// </summary>
    public class UpDownButtonPaintEventArgs : EventArgs
    {
    }
}
