using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ixdenex.gui.Controls.MyDropDownList
{
    /// <summary>
    ///     Native method for dropdown list.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public sealed class NativeMethods
    {
        /// <summary>
        ///     WmUser
        /// </summary>
        private const int WmUser = 0x0400;

        /// <summary>
        ///     Tb set buttoninfo
        /// </summary>
        private const int TbSetbuttoninfo = WmUser + 66;
        
        /// <summary>
        ///     Constructor of native method
        /// </summary>
        private NativeMethods()
        {
        }

        /// <summary>
        ///     Set the width of button.
        /// </summary>
        /// <param name="hwnd">Handle window</param>
        /// <param name="index">The index of item.</param>
        /// <param name="width">The width of button</param>
        public static void SetButtonSize(IntPtr hwnd, int index, short width)
        {
            // Only TbifSize and TbifByindex are in the mask, so the control reads only cx. The
            // wParam is taken as a zero-based button position, not a command ID.
            var tbbi = new Tbbuttoninfo
            {
                dwMask = ToolBarInfo.TbifSize | ToolBarInfo.TbifByindex,
                cx = width
            };
            // cbSize must be set before sending, since the control uses it to check the struct
            // layout. The size includes pointer-sized fields, so it differs between 32-bit and
            // 64-bit processes.
            tbbi.cbSize = (uint) Marshal.SizeOf(tbbi);

            // The return value is discarded, so a bad handle or out-of-range index changes nothing
            // and reports nothing.
            SendMessage(hwnd, TbSetbuttoninfo,
                        (IntPtr) index, ref tbbi);
        }

        /// <summary>
        ///     Send message to window.
        /// </summary>
        /// <param name="hWnd">Handle window.</param>
        /// <param name="msg">Message</param>
        /// <param name="wParam">wParam</param>
        /// <param name="lParam">lParam</param>
        /// <returns></returns>
        [DllImport("user32.dll", SetLastError = true)]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint msg,
                                                 IntPtr wParam, ref Tbbuttoninfo lParam);

        #region Nested type: ToolBarInfo

        /// <summary>
        ///     Tool bar information.
        /// </summary>
        [Flags]
        internal enum ToolBarInfo : uint
        {
            TbifImage = 0x00000001,
            TbifText = 0x00000002,
            TbifState = 0x00000004,
            TbifStyle = 0x00000008,
            TbifLparam = 0x00000010,
            TbifCommand = 0x00000020,
            TbifSize = 0x00000040,
            /// <summary>
            /// High bit: wParam is a button index rather than a command identifier.
            /// </summary>
            TbifByindex = 0x80000000
        }

        #endregion

        #region Nested type: Tbbuttoninfo

        /// <summary>
        ///     Tb button info.
        /// </summary>
        internal struct Tbbuttoninfo
        {
            // Size of the structure.
            internal uint cbSize;
            // Mask value.
            internal ToolBarInfo dwMask;

            // Tool button ID
            internal int idCommand;
            // Zero-based index of the button image
            internal int iImage;

            // Bitfield containing the button state; can be one or more of the
            // standard TBSTATE_* constants, or a bitwise "OR" combination of them
            internal byte fsState;

            // Style of the button; is a bitwise OR combination of one or more
            // Style values
            internal byte fsStyle;

            // Width, in pixels, of the button. If this value is zero, the width of
            // each button is set to a default width (0x0016).
            internal short cx;

            // Application-defined value.
            internal UIntPtr lParam;

            // Address of, or pointer to, a null-terminated Unicode string that
            // represents the button's text
            [MarshalAs(UnmanagedType.LPTStr)] internal string lpszText;

            /// <summary>
            /// Length of the lpszText buffer, read only when TbifText is in the mask. Field order
            /// must match the native TBBUTTONINFO, so do not reorder fields.
            /// </summary>
            internal int cchText;
        }

        #endregion
    }
}
