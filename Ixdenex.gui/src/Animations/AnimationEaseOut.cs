using System;

namespace Ixdenex.gui.Animations
{
    /// <summary>
    ///     Ease out animation.
    /// </summary>
    public static class AnimationEaseOut
    {
        /// <summary>
        ///     Callulate the Progress.
        /// </summary>
        /// <param name="progress">Progress</param>
        /// <returns>Animation ease out progress</returns>
        public static double CalculateProgress(double progress)
        {
            // Equals 2p - p². Example: 0 gives 0, 0.5 gives 0.75, 1 gives 1, with zero slope at p
            // = 1.
            return -1*progress*(progress - 2);
        }
    }
}
