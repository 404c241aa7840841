/*
 * Paints a check-box cell as its background, its border and, only when the value is the selected
 * status, a fixed image in place of a check glyph. Enabled lives on the cell and is carried
 * through Clone, so rows built from the column's template keep it.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Ixdenex.app.View.SimpleView
{
    public class DataGridViewDisableCheckBoxCell : DataGridViewCheckBoxCell
    {
        public DataGridViewDisableCheckBoxCell()
        {
            Enabled = true;
        }
        public bool Enabled { get; set; }

        /// <summary>
        /// Rows get their cells by cloning the column's CellTemplate, so Enabled is copied here to
        /// keep the template's setting instead of the constructor's true.
        /// </summary>
        public override object Clone()
        {
            var ret = (DataGridViewDisableCheckBoxCell)base.Clone();
            ret.Enabled = Enabled;
            return ret;
        }
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // The background is drawn only when the grid requests that part; a selected cell uses
            // the style's selection colour.
            if ((paintParts & DataGridViewPaintParts.Background) == DataGridViewPaintParts.Background)
            {
                var cellBackground = new SolidBrush(cellStyle.BackColor);
                var cellForeground = new SolidBrush(cellStyle.SelectionBackColor);

                if (Selected)
                    graphics.FillRectangle(cellForeground, cellBounds);
                else
                    graphics.FillRectangle(cellBackground, cellBounds);

                cellBackground.Dispose();
                cellForeground.Dispose();
            }
            if ((paintParts & DataGridViewPaintParts.Border) == DataGridViewPaintParts.Border)
                PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            // value must be null or a boxed SelectedStatus, or the cast throws; null or any status
            // other than ConStatusSelected gives the unchecked state.
            var state = (value != null) && ((SelectedStatus)value == SelectedStatus.ConStatusSelected) ? RadioButtonState.CheckedNormal : RadioButtonState.UncheckedNormal;
            var size = RadioButtonRenderer.GetGlyphSize(graphics, state);
            var pt = new Point(cellBounds.X, cellBounds.Y);
            pt.X += (cellBounds.Width - size.Width) / 2;
            // 正中
            pt.Y += (cellBounds.Height - size.Height) / 2;
            // Only CheckedNormal or UncheckedNormal can reach here, so the image is drawn for the
            // selected status and nothing for the rest.
            switch (state)
            {
                case RadioButtonState.CheckedHot:
                case RadioButtonState.CheckedDisabled:
                case RadioButtonState.CheckedNormal:
                case RadioButtonState.CheckedPressed:
                    // A fixed 24x20 image at offset 8,10 from the cell corner, which doesn't
                    // change with the cell size.
                    graphics.DrawImage(Properties.Resources.new_connect_onload,new Rectangle(cellBounds.X + 8, cellBounds.Y + 10, 24, 20));
                    break;
            }
        }
    }
}
