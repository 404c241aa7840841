using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.app.Lib
{
    /// <summary>A grid column of colours (ColorPickerCell).</summary>
    public class ColorPickerColumn : DataGridViewColumn
    {
        public ColorPickerColumn() : base(new ColorPickerCell())
        {
        }
    }

    /// <summary>A cell whose Value is a Color: painted as a swatch; a click lets the user pick another colour.</summary>
    public class ColorPickerCell : DataGridViewCell
    {
        public override Type ValueType => typeof(Color);

        public override Type FormattedValueType => typeof(Color);

        /// <summary>
        /// Background, then border, then swatch, so the swatch ends up on top. It is inset 4 px on
        /// each side, so a 60x20 cell gets a 52x12 swatch.
        /// </summary>
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            using (var back = new SolidBrush(cellStyle.BackColor))
                graphics.FillRectangle(back, cellBounds);
            PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            // A value that is not a Color, such as null, leaves only the background and border.
            if (value is Color)
                using (var swatch = new SolidBrush((Color)value))
                    graphics.FillRectangle(swatch, Rectangle.Inflate(cellBounds, -4, -4));
        }

        protected override void OnClick(DataGridViewCellEventArgs e)
        {
            // The dialog opens on the current colour, or white when none is set. Cancel leaves
            // Value unchanged.
            using (var dialog = new ColorDialog { Color = Value is Color ? (Color)Value : Color.White })
                if (dialog.ShowDialog() == DialogResult.OK)
                    Value = dialog.Color;
        }
    }
}
