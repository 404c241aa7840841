using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.Controls
{
    /// <summary>
    /// ListView whose column headers, when OwnerDraw is on, are filled with HeadColor and framed
    /// with HeadBorderColor; items and sub-items are drawn as usual.
    /// </summary>
    public class CustListView : ListView
    {
        public Color HeadColor { get; set; } = SystemColors.Control;

        public Color HeadBorderColor { get; set; } = SystemColors.ControlDark;

        /// <summary>
        /// Only called when OwnerDraw is on.
        /// </summary>
        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            using (var brush = new SolidBrush(HeadColor)) e.Graphics.FillRectangle(brush, e.Bounds);
            using (var pen = new Pen(HeadBorderColor))
                e.Graphics.DrawRectangle(pen, e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 1);
            TextRenderer.DrawText(e.Graphics, e.Header.Text, Font, e.Bounds, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            // The base call comes last, so DrawColumnHeader handlers paint on top of this.
            base.OnDrawColumnHeader(e);
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            // Without DrawDefault, an owner-drawn ListView leaves items blank.
            e.DrawDefault = true;
            base.OnDrawItem(e);
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            // Sub-items need the same setting, or their cells stay blank.
            e.DrawDefault = true;
            base.OnDrawSubItem(e);
        }
    }
}
