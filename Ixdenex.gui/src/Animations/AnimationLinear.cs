namespace Ixdenex.gui.Animations
{
    /// <summary>
    ///     Linear animation.
    /// </summary>
    internal static class AnimationLinear
    {
        /// <summary>
        ///     Callulate the Progress.
        /// </summary>
        /// <param name="progress">Progress</param>
        /// <returns>Linear propress</returns>
        public static double CalculateProgress(double progress)
        {
            // Identity mapping: 0.3 gives 0.3, and values outside 0..1 pass through unchanged.
            return progress;
        }
    }
}
