namespace Ixdenex.gui.Controls.MyDropDownList
{
    /// <summary>
    ///     Writte method.
    /// </summary>
    internal enum WriteMethod
    {

        /// <summary>
        ///     Write the normal string.
        /// </summary>
        WriteString,

        /// <summary>
        ///     Write the string with the HTML format.
        /// </summary>
        WriteHtml
    }
}
