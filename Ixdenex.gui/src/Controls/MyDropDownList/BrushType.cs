namespace Ixdenex.gui.Controls.MyDropDownList
{
    /// <summary>
    ///     Brush type.
    /// </summary>
    internal enum BrushType
    {
        /// <summary>
        ///     Default brush.
        /// </summary>
        Default,

        /// <summary>
        ///     Linear brush.
        /// </summary>
        LinearGradient,

        /// <summary>
        /// Shadow brush
        /// </summary>
        Shadow
    }
}
