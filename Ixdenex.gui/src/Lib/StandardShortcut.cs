namespace Ixdenex.gui.Lib
{
    /// <summary>
    ///     Standard shortcuts.
    /// </summary>
    public enum StandardShortcut
    {
        /// <summary>
        ///     Ctrl + C
        /// </summary>
        Copy,

        /// <summary>
        ///     Ctrl + X
        /// </summary>
        Cut,

        /// <summary>
        ///     Ctrl + V
        /// </summary>
        Paste,

        /// <summary>
        ///     Ctrl + A
        /// </summary>
        SelectAll,

        /// <summary>
        ///     Ctrl + S
        /// </summary>
        Save,

        /// <summary>
        ///     Ctrl + O
        /// </summary>
        Open,

        /// <summary>
        ///     Ctrl + N
        /// </summary>
        New,

        /// <summary>
        ///     Alt + F4
        /// </summary>
        Close,

        /// <summary>
        ///     Ctrl + P
        /// </summary>
        Print
    }
}
