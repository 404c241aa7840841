/*
 * Draws three image buttons side by side in a grid cell, tracks which one the mouse is over, and
 * maps a click to the button it hit. Paint fills the cell with the row's normal or selected back
 * colour, then PrivatePaint splits the width into three equal slots and draws one image per slot.
 * OnMouseMove and OnMouseLeave keep a hover flag per button, swap the cursor and repaint straight
 * onto the grid. IsButtonClick is hooked to SceneView.BtnClickEvent only while the cell sits in a
 * grid, and it repeats the slot arithmetic to find the hit. The hovered column and row indices are
 * static, so all instances of this class share them.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.gui.Lib;

namespace Ixdenex.app.View.SimpleView
{
    public class DataGridViewCustomer2ButtonCell : DataGridViewButtonCell
    {
        /// <summary>
        /// Every loop indexes the three lists by this value, so it must stay at or below 3; setting
        /// it after construction doesn't resize them.
        /// </summary>
        public int ButtonNum { get; set; }
        private readonly List<Image> _colButtonImage;
        /// <summary>
        /// Static fields shared by every instance: the last hovered cell, which OnMouseLeave
        /// repaints.
        /// </summary>
        private static int _nowColIndex;
        private static int _nowRowIndex;
        private readonly List<Pen> _pen = new List<Pen>();
        /// <summary>
        /// Hover flag per button; work is done only when a flag changes, so steady movement over
        /// one button doesn't redraw.
        /// </summary>
        private readonly List<bool> _mouseOn = new List<bool>();

        public DataGridViewCustomer2ButtonCell()
        {
            ButtonNum = 3;
            _colButtonImage = new List<Image>(ButtonNum);
            for (var i = 0; i < ButtonNum; i++)
            {
                _mouseOn.Add(false);
                _pen.Add(new Pen(Color.FromArgb(135, 163, 193)));
            }
            // Images are added in button order, so index 0 is the leftmost slot and IsButtonClick
            // reports it as 1.
            _colButtonImage.Add(Properties.Resources.new_sence_upload);
            _colButtonImage.Add(Properties.Resources.new_sence_download);
            _colButtonImage.Add(Properties.Resources.new_connect_save);
        }

        // Only cells attached to a grid subscribe, and they unsubscribe when detached, so one
        // click event reaches only live cells and each runs its own hit test.
        protected override void OnDataGridViewChanged()
        {
            base.OnDataGridViewChanged();
            SceneView.BtnClickEvent -= IsButtonClick;
            if (DataGridView != null)
                SceneView.BtnClickEvent += IsButtonClick;
        }

        private void AddImage()
        {
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // PrivatePaint hands back the bounds unchanged, so the border is drawn last, over the
            // whole cell.
            cellBounds = PrivatePaint(graphics, cellBounds, rowIndex, cellStyle, true, ButtonNum);
            PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            // A later mouse leave with no move in between repaints in the grid's last column.
            _nowColIndex = DataGridView.Columns.Count - 1;
        }

        /// <summary>
        /// Draws buttonCount images in equal-width slots; false for clearBackground leaves the
        /// current pixels and draws the images over them.
        /// </summary>
        private Rectangle PrivatePaint(Graphics graphics, Rectangle cellBounds, int rowIndex, DataGridViewCellStyle cellStyle, bool clearBackground, int buttonCount)
        {
            for (var i = 0; i < buttonCount; i++)
                if (_mouseOn[i])
                    _pen[i] = new Pen(Color.FromArgb(255, 0, 0));
                else
                    _pen[i] = new Pen(Color.FromArgb(135, 163, 193));

            if (clearBackground)
            {
                // The selection colour is used when the row is selected, so this cell's background
                // matches the row.
                Brush brush = DataGridView.Rows[rowIndex].Selected ? new SolidBrush(cellStyle.SelectionBackColor) : new SolidBrush(cellStyle.BackColor);
                graphics.FillRectangle(brush, cellBounds.X, cellBounds.Y, cellBounds.Width, cellBounds.Height);
            }

            var width = 0;

            var buttonBounds = new List<Rectangle>();
            for (var i = 0; i < buttonCount; i++)
            {
                // Top of each image is one third of the way into the spare height: cell Y=100,
                // height 40, image 24 gives 100 + 16/3 = 105.
                var height = cellBounds.Location.Y + (cellBounds.Height - _colButtonImage[i].Height) / 3;
                buttonBounds.Add(new Rectangle());
                buttonBounds[i] = new Rectangle(cellBounds.Location.X + width, height,
                    _colButtonImage[i].Width, _colButtonImage[i].Height); //按钮矩形区范围
                // The slot step is width / 3 with integer division: a 165 px cell puts the images
                // at X, X+55 and X+110.
                width += cellBounds.Width / buttonCount;
            }
            for (var i = 0; i < buttonCount; i++)
                graphics.DrawImage(_colButtonImage[i], buttonBounds[i]);

            return cellBounds;
        }

        protected override void OnMouseMove(DataGridViewCellMouseEventArgs e)
        {
            if (DataGridView == null) return;

            // Saved for OnMouseLeave, which receives only a row index.
            _nowColIndex = e.ColumnIndex;
            _nowRowIndex = e.RowIndex;
            // Content bounds are cell-relative like e.X and e.Y, so they are used for hit-testing;
            // cellBounds below is in grid coordinates for drawing.
            var contentBounds = DataGridView[e.ColumnIndex, e.RowIndex].ContentBounds;
            var cellBounds = DataGridView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
            // The full column and row size replace the clipped display size, so a partly hidden
            // cell is redrawn at full size.
            cellBounds.Width = DataGridView.Columns[_nowColIndex].Width;
            cellBounds.Height = DataGridView.Rows[_nowRowIndex].Height;
            var buttonBounds = new List<Rectangle>();

            var width = 0;
            for (var i = 0; i < ButtonNum; i++)
            {
                var height = contentBounds.Location.Y + (contentBounds.Height - _colButtonImage[i].Height) / 3;
                buttonBounds.Add(new Rectangle());
                buttonBounds[i] = new Rectangle(contentBounds.Location.X + width, height,
                    _colButtonImage[i].Width, _colButtonImage[i].Height); //按钮矩形区范围
                width += contentBounds.Width / ButtonNum;
            }

            // Buttons are checked in index order, so when two flags flip in one move, the cursor
            // set for the higher index is the one left showing.
            for (var i = 0; i < ButtonNum; i++)
            {
                if (IsInRect(e.X, e.Y, buttonBounds[i]))
                {
                    if (!_mouseOn[i])
                    {
                        _mouseOn[i] = true;
                        using (var graphics = DataGridView.CreateGraphics())
                            PrivatePaint(graphics, cellBounds, e.RowIndex,
                                DataGridView.RowTemplate.DefaultCellStyle, false, ButtonNum);
                        DataGridView.Cursor = Cursors.Hand;
                    }
                }
                else
                {
                    if (_mouseOn[i])
                    {
                        _mouseOn[i] = false;
                        using (var graphics = DataGridView.CreateGraphics())
                            PrivatePaint(graphics, cellBounds, e.RowIndex,
                                DataGridView.RowTemplate.DefaultCellStyle, false, ButtonNum);
                        DataGridView.Cursor = Cursors.Default;
                    }
                }
            }
        }

        protected override void OnMouseLeave(int rowIndex)
        {
            // Nothing is redrawn unless some button was hovered.
            var isHasmouseOn = false;
            for (var i = 0; i < ButtonNum; i++)
                if (_mouseOn[i])
                {
                    isHasmouseOn = true;
                    break;
                }

            if (isHasmouseOn)
            {
                for (var i = 0; i < ButtonNum; i++)
                    _mouseOn[i] = false;
                // The statics from the last move locate the cell, because rowIndex alone gives no
                // column.
                var cellBounds = DataGridView.GetCellDisplayRectangle(_nowColIndex, _nowRowIndex, true);
                cellBounds.Width = DataGridView.Columns[_nowColIndex].Width;
                cellBounds.Height = DataGridView.Rows[_nowRowIndex].Height;
                using (var graphics = DataGridView.CreateGraphics())
                    PrivatePaint(graphics, cellBounds, _nowRowIndex,
                        DataGridView.RowTemplate.DefaultCellStyle, false, ButtonNum);
                DataGridView.Cursor = Cursors.Default;
                return;
            }
        }

        //检测按钮是否被点击
        public int IsButtonClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //检测是否为锁定状态
            if (Win32.LockControl)
                return (int)BtnClickStatus.BtnClickInvalid;

            // Rejects header-row clicks (RowIndex -1) before the cell lookup.
            if (e.RowIndex < 0)
                return (int)BtnClickStatus.BtnClickInvalid;

            if (sender is DataGridView)
            {
                var dataGridView = (DataGridView)sender;
                // The accepted column type is DataGridViewCustomerButtonColumn for every button
                // cell variant.
                if (!(dataGridView.Columns[e.ColumnIndex] is DataGridViewCustomerButtonColumn))
                    return (int)BtnClickStatus.BtnClickInvalid;

                // The slots are rebuilt from the clicked cell's content bounds with the same
                // formula used to draw, so the hit areas match the images.
                var contentBounds = dataGridView[e.ColumnIndex, e.RowIndex].ContentBounds;
                var buttonBounds = new List<Rectangle>();

                var width = 0;
                for (var i = 0; i < ButtonNum; i++)
                {
                    var height = contentBounds.Location.Y + (contentBounds.Height - _colButtonImage[i].Height) / 3;
                    buttonBounds.Add(new Rectangle());
                    buttonBounds[i] = new Rectangle(contentBounds.Location.X + width, height,
                        _colButtonImage[i].Width, _colButtonImage[i].Height); //按钮矩形区范围
                    width += contentBounds.Width / ButtonNum;
                }

                // The first slot containing the point wins; results are 1, 2 or 3 from left to
                // right.
                for (var i = 0; i < ButtonNum; i++)
                    if ((IsInRect(e.X, e.Y, buttonBounds[i])))
                        return i + 1;
            }
            // Ends here as invalid when the sender isn't a grid or the point falls in a gap
            // between images.
            return (int)BtnClickStatus.BtnClickInvalid;
        }

        //判断是否在矩形内
        private static bool IsInRect(int x, int y, Rectangle area)
        {
            // Strict comparisons exclude the border: with Left=10 and Right=30, only x from 11 to
            // 29 is inside.
            if (x > area.Left && x < area.Right && y > area.Top && y < area.Bottom)
                return true;
            return false;
        }
    }
}
