using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.Controls
{
    /// <summary>
    /// Combo box whose drop-down is a tree (devices with their channels). Text shows the chosen
    /// node as its path joined by BranchSeparator ("device:channel"). A double click on a node
    /// (only on a leaf when AbsoluteChildrenSelectableOnly) takes it as the choice, closes the
    /// drop-down and raises NodeDClicked.
    /// </summary>
    public class ComboBoxTree : UserControl
    {
        /// <summary>
        /// With HideSelection off, the chosen node stays highlighted after the tree loses focus.
        /// </summary>
        private readonly TreeView _tree = new TreeView { BorderStyle = BorderStyle.None, HideSelection = false };
        /// <summary>
        /// With no padding, the hosted tree fills the drop-down.
        /// </summary>
        private readonly ToolStripDropDown _dropDown = new ToolStripDropDown { Padding = Padding.Empty };
        private string _text = "";

        public event TreeNodeMouseClickEventHandler NodeDClicked;

        public ComboBoxTree()
        {
            // Top left: Mono lays the host out shorter than the tree and would centre the tree above the drop-down's top.
            _dropDown.Items.Add(new ToolStripControlHost(_tree) { Padding = Padding.Empty, Margin = Padding.Empty, AutoSize = false, ControlAlign = ContentAlignment.TopLeft });
            _tree.NodeMouseDoubleClick += Tree_NodeMouseDoubleClick;
            // ResizeRedraw is needed because the arrow button's place is worked out from Width and
            // Height.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            ForeColor = Color.Black;
            Size = new Size(150, 21);
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TreeNodeCollection Nodes => _tree.Nodes;

        public bool AbsoluteChildrenSelectableOnly { get; set; } = true;

        /// <summary>
        /// The separator placed between node texts in Text; the default is a backslash.
        /// </summary>
        public string BranchSeparator { get; set; } = "\\";

        public ImageList Imagelist
        {
            get { return _tree.ImageList; }
            set { _tree.ImageList = value; }
        }

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return _text; }
            set
            {
                // Null becomes "", so painting and readers never see null.
                _text = value ?? "";
                Invalidate();
            }
        }

        /// <summary>
        /// A square at the right edge whose side is Height: at 150 by 21 it is at X 129 and 21
        /// wide.
        /// </summary>
        private Rectangle ButtonRect => new Rectangle(Width - Height, 0, Height, Height);

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            ControlPaint.DrawBorder(g, ClientRectangle, Color.Gray, ButtonBorderStyle.Solid);
            // The text ends 3 px short of where the button starts, and overflow is cut with an
            // ellipsis.
            TextRenderer.DrawText(g, _text, Font, new Rectangle(3, 0, Width - Height - 3, Height), ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            var b = ButtonRect;
            int mid = b.X + b.Width / 2, y = b.Height / 2;
            // A downward triangle 8 wide and 5 high, centred in the button: mid is 139 at the
            // default size.
            g.FillPolygon(Brushes.DimGray, new[] { new Point(mid - 4, y - 2), new Point(mid + 4, y - 2), new Point(mid, y + 3) });
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Ignored while the drop-down is open, so a second click does not show it again.
            if (e.Button != MouseButtons.Left || _dropDown.Visible) return;
            // AutoSize is off on the host, so it is sized on every open: the control's width, 200
            // high.
            _dropDown.Items[0].Size = new Size(Width, 200);
            _dropDown.Show(this, new Point(0, Height));
            // Focus goes to the tree so the keyboard works in it at once.
            _tree.Focus();
        }

        private void Tree_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Double clicks on branches are ignored when only leaves may be chosen.
            if (AbsoluteChildrenSelectableOnly && e.Node.Nodes.Count > 0) return;
            string path = e.Node.Text;
            for (var node = e.Node.Parent; node != null; node = node.Parent)
                path = node.Text + BranchSeparator + path;
            // Set before the close and the event, so NodeDClicked handlers read the new Text.
            Text = path;
            _dropDown.Close();
            NodeDClicked?.Invoke(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            // The drop-down is not among the control's children, so it has to be disposed here.
            if (disposing) _dropDown.Dispose();
            base.Dispose(disposing);
        }
    }
}
