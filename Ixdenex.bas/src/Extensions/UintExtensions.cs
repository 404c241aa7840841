namespace Ixdenex.bas.Extensions
{
    public static class UintExtensions
    {
        /// <summary>Bit number bit (0 the lowest) of value is set.</summary>
        public static bool UintGetBitValue(this uint value, int bit)
        {
            return (value & (1u << bit)) != 0;
        }
    }
}
