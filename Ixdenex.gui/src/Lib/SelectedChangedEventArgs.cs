using System;

namespace Ixdenex.gui.Lib
{
    /// <summary>
    /// Args of ISelectedable.SelectedChanged. IsAppend is true when the item joins the current
    /// selection (Ctrl or Shift held) instead of replacing it.
    /// </summary>
    public class SelectedChangedEventArgs : EventArgs
    {
        public SelectedChangedEventArgs(bool isAppend)
        {
            IsAppend = isAppend;
        }

        public bool IsAppend { get; }
    }
}
