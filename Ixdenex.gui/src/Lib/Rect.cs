using System.Runtime.InteropServices;

namespace Ixdenex.gui.Lib
{
    /// <summary>
    /// Sequential layout keeps four ints in this order, 16 bytes in all. Right and Bottom are
    /// edges, not width and height.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Rect
    {
        /// <summary>
        /// Left
        /// </summary>
        public int Left;

        /// <summary>
        /// Top
        /// </summary>
        public int Top;

        /// <summary>
        /// Right
        /// </summary>
        public int Right;

        /// <summary>
        /// Bottom
        /// </summary>
        public int Bottom;
    }
}
