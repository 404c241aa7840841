using System;

namespace Ixdenex.gui.Animations
{
    /// <summary>
    ///     Animation which is ease in and out.
    /// </summary>
    internal static class AnimationEaseInOut
    {
        /// <summary>
        ///     PI
        /// </summary>
        public static double Pi = 3.1415926535897931;

        /// <summary>
        ///     PI/2
        /// </summary>
        public static double PiHalf = 1.5707963267948966;

        /// <summary>
        ///     Calulate the Progress.
        /// </summary>
        public static double CalculateProgress(double progress)
        {
            return EaseInOut(progress);
        }

        /// <summary>
        ///     Calculate the ease in and out progress.
        /// </summary>
        /// <param name="s">Current weight.</param>
        /// <returns>The propress or ease in and out status.</returns>
        private static double EaseInOut(double s)
        {
            // The sine term is zero at s = 0, 0.5 and 1, and the slope 1 - cos(2πs) is zero at
            // both ends. Example: s = 0.25 gives 0.25 - 1/(2π) ≈ 0.091.
            return s - Math.Sin(s*2*Pi)/(2*Pi);
        }
    }
}
