namespace Ixdenex.gui.Lib
{
    /// <summary>
    ///     Mouse button.
    /// </summary>
    public enum MouseButton
    {
        /// <summary>
        ///     The left mouse button.
        /// </summary>
        Left = 2,

        /// <summary>
        ///     The right mouse button.
        /// </summary>
        Right = 8,

        /// <summary>
        ///     The middle mouse button.
        /// </summary>
        Middle = 32,
    }
}
