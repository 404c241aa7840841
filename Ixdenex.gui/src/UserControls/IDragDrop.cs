using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    ///     Event sources.
    /// </summary>
    public interface IDragDrop
    {
        /// <summary>
        ///     whether to accept dragging-and-dropping.
        /// </summary>
        bool IsAllowDrop { get; set; }

        /// <summary>
        ///     Event handle of MouseDown.
        /// </summary>
        event MouseEventHandler PanelMouseDown;

        /// <summary>
        ///     Event handle of DragEnter.
        /// </summary>
        event DragEventHandler PanelDragEnter;

        /// <summary>
        ///     Event handle of DragDrop.
        /// </summary>
        event DragEventHandler PanelDragDrop;
    }
}
