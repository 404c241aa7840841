namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// The type of the filter.
    /// </summary>
    public enum FilterType
    {
        /// <summary>
        /// Butterworth
        /// </summary>
        Butterworth,

        /// <summary>
        /// Bessel
        /// </summary>
        Bessel,

        /// <summary>
        /// LinkwitzRiley
        /// </summary>
        LinkwitzRiley
    }
}
