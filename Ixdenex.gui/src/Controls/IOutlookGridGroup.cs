using System;
using System.Windows.Forms;

namespace Ixdenex.gui.Controls
{
    /// <summary>
    /// Implementers must also supply CompareTo and Clone. Clone returns object, so callers must
    /// cast the result.
    /// </summary>
    public interface IOutlookGridGroup : IComparable, ICloneable
    {
        /// <summary>
        ///     Text
        /// </summary>
        string Text { get; set; }

        /// <summary>
        ///     value of the item.
        /// </summary>
        object Value { get; set; }

        /// <summary>
        ///     Flag show if group is collapsed
        /// </summary>
        bool Collapsed { get; set; }
        
        /// <summary>
        /// The column of the group.
        /// </summary>
        DataGridViewColumn Column { get; set; }

        /// <summary>
        /// The count of the item
        /// </summary>
        int ItemCount { get; set; }

        /// <summary>
        /// The height of the item.
        /// </summary>
        int Height { get; set; }
    }
}
