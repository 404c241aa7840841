using System;

namespace Ixdenex.gui.Lib
{
    /// <summary>
    /// A view that can be the current one of its group (the app's CurrentIoView keeps one per group).
    /// </summary>
    public interface ICurrentView
    {
        /// <summary>Whether the current-view frame is drawn.</summary>
        bool IsShowCurrent { get; set; }

        /// <summary>Whether the view takes part in the current-view choice.</summary>
        bool CanCurrent { get; set; }

        bool IsCurrent { get; set; }

        event EventHandler CurrentChanged;
    }
}
