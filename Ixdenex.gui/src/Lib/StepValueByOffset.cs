namespace Ixdenex.gui.Lib
{
    /// <summary>
    /// Key and wheel steps of a value stored scaled by 10^decimalOffset.
    /// </summary>
    public static class StepValueByOffset
    {
        /// <summary>
        /// Coarse step: one unit before the decimal point, e.g. offset 2 gives 100 (1.00).
        /// </summary>
        public static int GetPreStepByOffset(int decimalOffset)
        {
            int step = 1;
            for (int i = 0; i < decimalOffset; i++) step *= 10;
            return step;
        }

        /// <summary>
        /// Fine step: one unit of the first decimal, e.g. offset 2 gives 10 (0.10); offset 0 gives 1.
        /// </summary>
        public static int GetPostStepByOffset(int decimalOffset)
        {
            return decimalOffset > 0 ? GetPreStepByOffset(decimalOffset - 1) : 1;
        }
    }
}
