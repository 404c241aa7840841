using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// TabControl whose tabs are drawn in Backcolor, the selected one in BorderColor, with the
    /// text in ForeColor.
    /// </summary>
    public class MyTabControl : TabControl
    {
        public MyTabControl()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        public Color Backcolor { get; set; } = SystemColors.Control;

        public Color BorderColor { get; set; } = SystemColors.ControlDark;

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            var rect = GetTabRect(e.Index);
            using (var brush = new SolidBrush(e.Index == SelectedIndex ? BorderColor : Backcolor))
                e.Graphics.FillRectangle(brush, rect);
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, rect, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            base.OnDrawItem(e);
        }
    }
}
