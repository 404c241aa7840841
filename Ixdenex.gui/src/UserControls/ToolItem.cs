/*
 * Holds one toolbar entry's image, text and tag, plus internal bounds and mouse state.
 */
using System.ComponentModel;
using System.Drawing;


namespace Ixdenex.gui.UserControls
{
    //工具栏项
    public class ToolItem
    {
        public Image Image { get; set; }

        [DefaultValue("toolItem")]
        public string Text { get; set; }

        public object Tag { get; set; }

        internal Rectangle Rectangle { get; set; }

        internal EMouseState MouseState { get; set; }

    }
}
