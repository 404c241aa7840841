namespace Ixdenex.gui.Animations
{
    /// <summary>
    /// Each member has a matching Animation class of the same name with a CalculateProgress method.
    /// </summary>
    internal enum AnimationType
    {
        /// <summary>
        /// Linear
        /// </summary>
        Linear,

        /// <summary>
        /// EaseInOut
        /// </summary>
        EaseInOut,

        /// <summary>
        /// EaseOut
        /// </summary>
        EaseOut,

        /// <summary>
        /// CustomQuadratic
        /// </summary>
        CustomQuadratic
    }
}
