namespace Ixdenex.gui.Animations
{
    /// <summary>
    ///     Direction of Animation
    /// </summary>
    internal enum AnimationDirection
    {
        /// <summary>
        ///     In
        /// </summary>
        In,

        /// <summary>
        ///     Out
        /// </summary>
        Out,

        /// <summary>
        ///     InOutIn
        /// </summary>
        InOutIn,

        /// <summary>
        ///     InOutOut 
        /// </summary>
        InOutOut,

        /// <summary>
        ///     InOutRepeatingIn
        /// </summary>
        InOutRepeatingIn,

        /// <summary>
        ///     InOutRepeatingOut
        /// </summary>
        InOutRepeatingOut
    }
}
