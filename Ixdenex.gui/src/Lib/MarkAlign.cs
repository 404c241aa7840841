using System;

namespace Ixdenex.gui.Lib
{
    /// <summary>
    /// None is 0 and thus the default. Serialized data holds the numeric value, so reordering
    /// members changes what stored data reads back as.
    /// </summary>
    [Serializable]
    public enum MarkAlign
    {
        /// <summary>
        ///     None.
        /// </summary>
        None,

        /// <summary>
        ///     Left.
        /// </summary>
        Left,

        /// <summary>
        ///     Top.
        /// </summary>
        Top,

        /// <summary>
        ///     Right.
        /// </summary>
        Right,

        /// <summary>
        ///     Bottom.
        /// </summary>
        Bottom,

        // Other names the views use for the same members.
        UpOrLeft = Left,
        LEFT = Left,
        推出内 = None
    }
}
