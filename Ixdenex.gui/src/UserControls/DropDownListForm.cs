/*
 * Shows name/value pairs as a borderless, topmost drop-down window and reports the row the user
 * clicks. UpdateDropDownListItemRecs sizes the window to the rows, and OnPaint draws row i at y =
 * i * ListItemHeight. IndexAt maps a mouse y back to a row for both hover and click. The hover row
 * lives in _hotIndex, which OnMouseMove writes and OnPaint reads.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Borderless list window that ComboFormBox opens under itself. It draws the names of
    /// ListDataSource one per ListItemHeight row, highlights the row under the mouse, and on a
    /// click raises DrowDownListSelectIndexChanged with the picked pair and hides.
    /// </summary>
    public class DropDownListForm : Form
    {
        private List<DorpDownPair<string, object>> _listDataSource = new List<DorpDownPair<string, object>>();
        /// <summary>
        /// -1 means no row is highlighted; IndexAt also returns -1 for points outside the rows.
        /// </summary>
        private int _hotIndex = -1;

        public event SelectedItemChangedEventHandle<string, object> DrowDownListSelectIndexChanged;

        public DropDownListForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            DoubleBuffered = true;
        }

        public List<DorpDownPair<string, object>> ListDataSource
        {
            get { return _listDataSource; }
            // Null is replaced by an empty list, so the Count reads in painting and IndexAt need
            // no null check.
            set { _listDataSource = value ?? new List<DorpDownPair<string, object>>(); }
        }

        public Color ListBackColor { get; set; } = Color.White;

        public int ListItemHeight { get; set; } = 20;

        /// <summary>
        /// Fits the window height to the rows after the list or the row height changed.
        /// </summary>
        public void UpdateDropDownListItemRecs()
        {
            // Max(1, …) keeps a positive height when the list is empty; three rows of 20 px give
            // 60.
            Height = System.Math.Max(1, _listDataSource.Count * ListItemHeight);
            Invalidate();
        }

        private int IndexAt(int y)
        {
            // Max(1, …) avoids division by zero for a row height of 0 or less. With 20 px rows, y
            // = 45 gives row 2. y = -5 also divides to 0, which is why y >= 0 is checked.
            int index = y / System.Math.Max(1, ListItemHeight);
            return y >= 0 && index < _listDataSource.Count ? index : -1;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(ListBackColor);
            for (int i = 0; i < _listDataSource.Count; i++)
            {
                var rect = new Rectangle(0, i * ListItemHeight, Width, ListItemHeight);
                if (i == _hotIndex)
                    using (var brush = new SolidBrush(SystemColors.Highlight)) e.Graphics.FillRectangle(brush, rect);
                TextRenderer.DrawText(e.Graphics, _listDataSource[i].Name, Font, rect,
                    i == _hotIndex ? SystemColors.HighlightText : ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int index = IndexAt(e.Y);
            // Repaints only when the mouse moves onto a different row.
            if (index == _hotIndex) return;
            _hotIndex = index;
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int index = IndexAt(e.Y);
            // Clicks below the last row are ignored and leave the window open.
            if (index < 0) return;
            Hide();
            DrowDownListSelectIndexChanged?.Invoke(this, new SelectedItemedEventArgs<string, object> { SelectedItem = _listDataSource[index] });
        }
    }
}
