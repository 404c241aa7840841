using System;

namespace Ixdenex.gui.Controls.Popup
{
    /// <summary>
    /// How a Popup appears: at once (None) or fading in (Blend).
    /// </summary>
    [Flags]
    public enum PopupAnimations
    {
        None = 0,
        Blend = 0x80000
    }
}
