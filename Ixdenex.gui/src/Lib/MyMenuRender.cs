using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Ixdenex.gui.Lib
{
    /// <summary>
    /// Menu renderer painting a menu strip and its drop-downs in the colours of a ColorConfig.
    /// </summary>
    public class MyMenuRender : ToolStripProfessionalRenderer
    {
        private readonly ColorConfig _colors;

        public MyMenuRender(ColorConfig colors)
        {
            _colors = colors;
        }

        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            // Drop-down backgrounds are flat; only the top-level strip gets the start-to-end
            // gradient.
            if (e.ToolStrip is ToolStripDropDown)
                Fill(e.Graphics, e.AffectedBounds, _colors.DropDownItemBackColor, _colors.DropDownItemBackColor);
            else
                Fill(e.Graphics, e.AffectedBounds, _colors.MainMenuStartColor, _colors.MainMenuEndColor);
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            // Only drop-downs get a border. Returning without calling base leaves the main strip
            // with none.
            if (!(e.ToolStrip is ToolStripDropDown)) return;
            using (var pen = new Pen(_colors.DropDownBorder))
                e.Graphics.DrawRectangle(pen, 0, 0, e.ToolStrip.Width - 1, e.ToolStrip.Height - 1);
        }

        /// <summary>
        /// The image margin is painted as the item background, so the column does not show the
        /// default renderer's gradient.
        /// </summary>
        protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
        {
            Fill(e.Graphics, e.AffectedBounds, _colors.DropDownItemBackColor, _colors.DropDownItemBackColor);
        }

        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            var rect = new Rectangle(Point.Empty, e.Item.Size);
            // On a drop-down a disabled item keeps the plain background even under the mouse. On
            // the top-level strip Pressed is checked before Selected, because an opened item is
            // both.
            if (e.Item.IsOnDropDown)
            {
                if (e.Item.Selected && e.Item.Enabled)
                    Fill(e.Graphics, rect, _colors.DropDownItemStartColor, _colors.DropDownItemEndColor);
                else
                    Fill(e.Graphics, rect, _colors.DropDownItemBackColor, _colors.DropDownItemBackColor);
            }
            else if (e.Item.Pressed)
                Fill(e.Graphics, rect, _colors.MenuItemSColor, _colors.MenuItemSColor);
            else if (e.Item.Selected)
                Fill(e.Graphics, rect, _colors.MenuItemStartColor, _colors.MenuItemEndColor);
            else
                Fill(e.Graphics, rect, _colors.MainMenuBackColor, _colors.MainMenuBackColor);
        }

        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            e.TextColor = _colors.FontColor;
            base.OnRenderItemText(e);
        }

        protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
        {
            e.ArrowColor = _colors.FontColor;
            base.OnRenderArrow(e);
        }

        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
        {
            // The separator is a horizontal line at mid-height, inset 4 pixels at each end.
            int y = e.Item.Height / 2;
            using (var pen = new Pen(_colors.SeparatorColor))
                e.Graphics.DrawLine(pen, 4, y, e.Item.Width - 4, y);
        }

        private static void Fill(Graphics g, Rectangle rect, Color start, Color end)
        {
            // LinearGradientBrush throws on a rectangle with zero width or height, so such areas
            // are skipped.
            if (rect.Width <= 0 || rect.Height <= 0) return;
            using (var brush = new LinearGradientBrush(rect, start, end, LinearGradientMode.Vertical))
                g.FillRectangle(brush, rect);
        }
    }
}
