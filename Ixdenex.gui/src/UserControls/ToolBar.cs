using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Strip of tabs (ToolItems) laid out in a row (IsNormal) or a column, ItemSize each and
    /// ItemSpace apart. The selected item is filled with SelColor and the one under the mouse is
    /// lightened; texts are drawn turned by StringAngle. A click selects an item and raises
    /// SelectedIndexChanged.
    /// </summary>
    public class ToolBar : Control
    {
        private int _selectedIndex;

        public event EventHandler SelectedIndexChanged;

        public ToolBar()
        {
            Items = new ToolItemCollection(this);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        public ToolItemCollection Items { get; }

        public bool IsNormal { get; set; } = true;

        public Size ItemSize { get; set; } = new Size(80, 20);

        public int ItemSpace { get; set; }

        public Color SelColor { get; set; } = Color.SeaGreen;

        public float StringAngle { get; set; }

        public int SelectedIndex => _selectedIndex;

        public void ChangeSelectIndex(int index)
        {
            // Out-of-range and current indexes are ignored, so the event fires only on a real
            // change.
            if (index < 0 || index >= Items.Count || index == _selectedIndex) return;
            _selectedIndex = index;
            Invalidate();
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        private void LayoutItems()
        {
            // Rectangles are rebuilt on every paint and hit test, so changes to size, spacing,
            // direction or the item count apply without a separate layout step. With ItemSize
            // 80x20 and ItemSpace 5 in a row, item 2 starts at x 170.
            for (int i = 0; i < Items.Count; i++)
                Items[i].Rectangle = IsNormal
                    ? new Rectangle(i * (ItemSize.Width + ItemSpace), 0, ItemSize.Width, ItemSize.Height)
                    : new Rectangle(0, i * (ItemSize.Height + ItemSpace), ItemSize.Width, ItemSize.Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            LayoutItems();
            var g = e.Graphics;
            for (int i = 0; i < Items.Count; i++)
            {
                var item = Items[i];
                var rect = item.Rectangle;
                // The selected colour wins over the hover colour.
                Color back = i == _selectedIndex ? SelColor : item.MouseState == EMouseState.Move ? ControlPaint.Light(BackColor) : BackColor;
                using (var brush = new SolidBrush(back)) g.FillRectangle(brush, rect);
                if (item.Image != null) g.DrawImage(item.Image, rect);
                var state = g.Save();
                // The origin moves to the item's centre so the text turns about it. The measured
                // size then centres the text on that point.
                g.TranslateTransform(rect.X + rect.Width / 2f, rect.Y + rect.Height / 2f);
                g.RotateTransform(StringAngle);
                var size = g.MeasureString(item.Text ?? "", Font);
                using (var brush = new SolidBrush(ForeColor))
                    g.DrawString(item.Text ?? "", Font, brush, -size.Width / 2, -size.Height / 2);
                // Restore drops the transform before the next item is drawn.
                g.Restore(state);
            }
        }

        private ToolItem ItemAt(Point p)
        {
            LayoutItems();
            foreach (var item in Items)
                if (item.Rectangle.Contains(p)) return item;
            return null;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            var hot = ItemAt(e.Location);
            // Every item is reset, and only the one under the cursor is marked Move.
            foreach (var item in Items)
                item.MouseState = item == hot ? EMouseState.Move : EMouseState.Leave;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            foreach (var item in Items) item.MouseState = EMouseState.Leave;
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            var item = ItemAt(e.Location);
            // Only a left click selects.
            if (item != null && e.Button == MouseButtons.Left) ChangeSelectIndex(Items.GetIndexOfRange(item));
        }
    }
}
