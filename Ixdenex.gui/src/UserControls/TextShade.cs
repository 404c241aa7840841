namespace Ixdenex.gui.UserControls
{
    /// <summary>
    ///     Text color shade.
    /// </summary>
    public enum TextShade
    {
        /// <summary>
        /// White text.
        /// </summary> 
        White = 0xffffff,


        /// <summary>
        /// Black text.
        /// </summary>
        Black = 0x212121
    }
}
