using System;

namespace Ixdenex.gui.Animations
{
    /// <summary>
    ///     Custom quadratic.
    /// </summary>
    public static class AnimationCustomQuadratic
    {
        /// <summary>
        ///     Callulate the Progress.
        /// </summary>
        /// <param name="progress">Progress</param>
        /// <returns>Custom quadratic progress.</returns>
        public static double CalculateProgress(double progress)
        {
            double x = .6;
            // Stays 0 until progress reaches 0.6, then rises over the last 0.4. Example: 0.8 gives
            // 1 - cos(π/4) ≈ 0.29, and 1 gives 1.
            return 1 - Math.Cos((Math.Max(progress, x) - x)*Math.PI/(2 - 2*x));
        }
    }
}
