/*
 * Supplies a DataGridView column whose cells show a status picture instead of a button face. An
 * integer cell value indexes the cell's image array: by default grey, green and red for 0, 1 and
 * 2. Any other value shows the Dev_No image. The cell fills its background, centers the picture
 * and draws the border, without calling the base button painting.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Ixdenex.app.Properties;

namespace Ixdenex.app.View.SimpleView
{
    class DataGridViewPicColumn : DataGridViewColumn
    {
        public DataGridViewPicColumn(Image[] images)
        {
            var cell = new DataGridViewPicCell(images) {DisImages = images};
            CellTemplate = cell;
            HeaderText = "";
            // The column is a fixed 30 pixels wide with no header text.
            Width = 30;
        }
    }

    /// <summary>
    /// DataGridView 中的图片cell
    /// </summary>
    public class DataGridViewPicCell : DataGridViewButtonCell
    {
        public DataGridViewPicCell(Image[] images)
        {
            DisImages = images;
        }

        public DataGridViewPicCell()
        {
            DisImages = new[]
                            {
                                Resources.metering_icon_grey,
                                Resources.metering_icon_green,
                                Resources.metering_icon_red
                            };
        }


        public Image[] DisImages { get; set; }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState,
                           object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // Only the background, the picture and the border are painted, so no button face or
            // text appears.
            cellBounds = PrivatePaint(graphics, cellBounds, rowIndex, cellStyle, true, value);
            PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            _nowColIndex = DataGridView.Columns.Count - 1;
        }

        private Image GetImage(object value)
        {
            // An integer outside the array bounds throws here; a non-integer or null value, or a
            // null image array, gives Dev_No.
            if (value is int)
                if (DisImages != null)
                    return DisImages[(int)value];
            return Resources.Dev_No;
        }

        private static int _nowColIndex;

        /// <summary>
        /// Static, so every cell shares it and each paint overwrites it before use.
        /// </summary>
        private static Image _imageUp = Resources.USB_33;
        private Rectangle PrivatePaint(Graphics graphics, Rectangle cellBounds, int rowIndex, DataGridViewCellStyle cellStyle, bool clearBackground, object value)
        {
            _imageUp = GetImage(value);

            if (clearBackground)
            {
                // The fill uses the selection back color when the row is selected.
                var brush = DataGridView.Rows[rowIndex].Selected ? new SolidBrush(cellStyle.SelectionBackColor) : new SolidBrush(cellStyle.BackColor);
                graphics.FillRectangle(brush, cellBounds.X, cellBounds.Y, cellBounds.Width, cellBounds.Height);
            }

            // Centers the image: a 30 by 22 cell with a 16 by 16 picture places it 7 pixels right
            // and 3 pixels down from the cell corner.
            var rectangle = new Rectangle(cellBounds.Location.X + (cellBounds.Width - _imageUp.Width) / 2, cellBounds.Location.Y + (cellBounds.Height - _imageUp.Height) / 2, _imageUp.Width, _imageUp.Height);
            graphics.DrawImage(_imageUp, rectangle);

            return cellBounds;
        }
    }
}
