using System.Drawing;

namespace Ixdenex.gui.Properties
{
    /// <summary>
    /// Images of the gui assembly. The art is missing, so every key gives a new copy of the one
    /// blank placeholder (a transparent 1x1 PNG embedded as Ixdenex.gui.blank.png).
    /// </summary>
    internal static class Resources
    {
        private static Bitmap Blank()
        {
            using (var stream = typeof(Resources).Assembly.GetManifestResourceStream("Ixdenex.gui.blank.png"))
            using (var image = Image.FromStream(stream))
                return new Bitmap(image);
        }

        internal static Bitmap Chart_8EQ => Blank();
        internal static Bitmap Chart_Ex => Blank();
        internal static Bitmap ComboBox_Checked => Blank();
        internal static Bitmap ComboBox_Unchecked => Blank();
        internal static Bitmap Knob_Big => Blank();
        internal static Bitmap Knob_Big_BG => Blank();
        internal static Bitmap Knob_big_unable => Blank();
        internal static Bitmap USB_19 => Blank();
        internal static Bitmap search_button => Blank();
    }
}
