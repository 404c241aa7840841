namespace Ixdenex.gui.UserControls
{
    /// <summary>
    ///     mouse state
    /// </summary>
    public enum MouseState
    {
        /// <summary>
        ///     hover
        /// </summary>
        Hover,
        
        /// <summary>
        ///     down
        /// </summary>
        Down,
        
        /// <summary>
        ///     out
        /// </summary>
        Out
    }
}
