using System.Drawing;

namespace Ixdenex.gui.Lib
{
    /// <summary>
    /// Colours of a menu drawn by MyMenuRender.
    /// </summary>
    public class ColorConfig
    {
        public Color FontColor { get; set; } = Color.Black;
        public Color MainMenuBackColor { get; set; } = SystemColors.Control;
        public Color MainMenuStartColor { get; set; } = SystemColors.Control;
        public Color MainMenuEndColor { get; set; } = SystemColors.Control;
        /// <summary>Gradient of a top-level item under the mouse.</summary>
        public Color MenuItemStartColor { get; set; } = SystemColors.ControlLight;
        public Color MenuItemEndColor { get; set; } = SystemColors.ControlLight;
        /// <summary>Back colour of a top-level item whose drop-down is open.</summary>
        public Color MenuItemSColor { get; set; } = SystemColors.ControlLight;
        public Color DropDownBorder { get; set; } = SystemColors.ControlDark;
        public Color DropDownItemBackColor { get; set; } = SystemColors.Window;
        /// <summary>Gradient of a drop-down item under the mouse.</summary>
        public Color DropDownItemStartColor { get; set; } = SystemColors.Highlight;
        public Color DropDownItemEndColor { get; set; } = SystemColors.Highlight;
        public Color SeparatorColor { get; set; } = SystemColors.ControlDark;
    }
}
