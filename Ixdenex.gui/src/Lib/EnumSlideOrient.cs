namespace Ixdenex.gui.Lib
{
    /// <summary>
    /// Horizontal is 0, so an unset field defaults to it.
    /// </summary>
    public enum EnumSlideOrient
    {
        /// <summary>
        /// Horizontal
        /// </summary>
        Horizontal,

        /// <summary>
        /// Vertical
        /// </summary>
        Vertical
    }
}
