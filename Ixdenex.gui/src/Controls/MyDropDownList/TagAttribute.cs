using System;

namespace Ixdenex.gui.Controls.MyDropDownList
{
    /// <summary>
    ///     attribute of tag 
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    internal sealed class TagAttribute : Attribute
    {
        /// <summary>
        ///     tag string
        /// </summary>
        private readonly string _mTag;

        /// <summary>
        ///     constructor of TagAttribute
        /// </summary>
        /// <param name="tag">tag string</param>
        public TagAttribute(string tag)
        {
            // Stored as given; a null tag is not rejected and is returned unchanged by Tag.
            _mTag = tag;
        }

        /// <summary>
        ///     Get the content of tag.
        /// </summary>
        public string Tag
        {
            get { return _mTag; }
        }
    }
}
