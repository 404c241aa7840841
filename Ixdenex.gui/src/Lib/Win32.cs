namespace Ixdenex.gui.Lib
{
    /// <summary>
    /// Process-wide input gate of the controls. Every input handler returns early while
    /// LockControl is set (the lock button) or IsAdmin is clear (the logged-in user is not an
    /// administrator of the device). Both start false.
    /// </summary>
    public static class Win32
    {
        public static bool LockControl { get; set; }

        public static bool IsAdmin { get; set; }
    }
}
