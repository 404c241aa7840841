using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.Controls.MyDropDownList
{
    /// <summary>
    /// Drop-down list drawn in the app's colours: each item in ForeColor on BackColor, the
    /// highlighted one inverted.
    /// </summary>
    public class MyDropDownList : ComboBox
    {
        public MyDropDownList()
        {
            // OwnerDrawFixed makes the box call OnDrawItem for every item at one shared height, so
            // the colours below replace the system drawing.
            DrawMode = DrawMode.OwnerDrawFixed;
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        protected void SetDropDownStyle(ComboBoxStyle style)
        {
            DropDownStyle = style;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            bool selected = (e.State & DrawItemState.Selected) != 0;
            using (var brush = new SolidBrush(selected ? ForeColor : BackColor)) e.Graphics.FillRectangle(brush, e.Bounds);
            // Index is -1 when there is no item to draw, such as an empty selection; then only the
            // background is filled.
            if (e.Index >= 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), Font, e.Bounds, selected ? BackColor : ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            base.OnDrawItem(e);
        }
    }
}
