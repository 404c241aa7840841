/*
 * Names markup elements; each member except Other carries its tag string through TagAttribute.
 */
namespace Ixdenex.gui.Controls.MyDropDownList
{
    internal enum ElementType
    {
        /// <summary>
        /// Default value zero, with no tag attached.
        /// </summary>
        Other,

        [Tag("a")]
        Anchor,

        [Tag("b")]
        Bold,

        [Tag("brush")]
        Brush,

        [Tag("font")]
        Font,

        [Tag("i")]
        Italic,

        [Tag("img")]
        Image,

        [Tag("s")]
        Strikeout,

        [Tag("u")]
        Underline
    }
}
