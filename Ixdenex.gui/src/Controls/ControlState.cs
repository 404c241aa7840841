namespace Ixdenex.gui.Controls
{
    /// <summary>
    ///     Control state of the outlook bar item.
    /// </summary>
    public enum ControlState
    {
        /// <summary>
        ///     Normal
        /// </summary>
        Normal,

        /// <summary>
        ///     Hover
        /// </summary>
        Hover,

        /// <summary>
        ///     Pressed
        /// </summary>
        Pressed,

        /// <summary>
        ///     Focused.
        /// </summary>
        Focused
    }
}
