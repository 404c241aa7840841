using System;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Flow panel of channel views with paging and drag-reorder. Views before BeginShowIndex are
    /// hidden, so LeftMove/RightMove shift the shown views by one and PageUp/PageDown by as many
    /// as fit. A view that is an IDragDrop can be dragged onto another to take its place, except
    /// while a diagram point is being dragged (IsDrawingPoint).
    /// </summary>
    public class UFlowLayoutPanel : FlowLayoutPanel
    {
        private int _beginShowIndex;
        private bool _isShiftSelected;

        /// <summary>Set while a point of an EQ or dynamics diagram is dragged.</summary>
        public static bool IsDrawingPoint;

        public event EventHandler IsShiftSelectedChange;

        public UFlowLayoutPanel()
        {
            WrapContents = false;
            AllowDrop = true;
        }

        /// <summary>When false, UpdatePanelStatus leaves the views as they are.</summary>
        public bool IsAllowUpdate { get; set; } = true;

        public int BeginShowIndex
        {
            get { return _beginShowIndex; }
            set
            {
                _beginShowIndex = Math.Max(0, Math.Min(value, Controls.Count - 1));
                UpdatePanelStatus();
            }
        }

        /// <summary>Setting it true (a Shift+click) raises IsShiftSelectedChange.</summary>
        public bool IsShiftSelected
        {
            get { return _isShiftSelected; }
            set
            {
                _isShiftSelected = value;
                if (value) IsShiftSelectedChange?.Invoke(this, EventArgs.Empty);
            }
        }

        private int PageCount => Controls.Count == 0 ? 1 : Math.Max(1, Width / Math.Max(1, Controls[0].Width + Controls[0].Margin.Horizontal));

        public void LeftMove() => BeginShowIndex--;

        public void RightMove() => BeginShowIndex++;

        public void PageUp() => BeginShowIndex -= PageCount;

        public void PageDown() => BeginShowIndex += PageCount;

        public void UpdatePanelStatus()
        {
            if (!IsAllowUpdate) return;
            for (int i = 0; i < Controls.Count; i++)
                Controls[i].Visible = i >= _beginShowIndex;
        }

        public void AdddragControl(Control control)
        {
            Controls.Add(control);
            if (control is IDragDrop drag)
            {
                drag.PanelMouseDown += Drag_MouseDown;
                drag.PanelDragEnter += Drag_DragEnter;
                drag.PanelDragDrop += Drag_DragDrop;
            }
        }

        public void RemoveControl(Control control)
        {
            if (control is IDragDrop drag)
            {
                drag.PanelMouseDown -= Drag_MouseDown;
                drag.PanelDragEnter -= Drag_DragEnter;
                drag.PanelDragDrop -= Drag_DragDrop;
            }
            Controls.Remove(control);
        }

        /// <summary>
        /// Moves source to the place of target; the views between shift by one.
        /// </summary>
        public void SetControlPosition(Control source, Control target)
        {
            Controls.SetChildIndex(source, Controls.GetChildIndex(target));
            UpdatePanelStatus();
        }

        private void Drag_MouseDown(object sender, MouseEventArgs e)
        {
            var control = sender as Control;
            if (control == null || IsDrawingPoint || e.Button != MouseButtons.Left || !((IDragDrop)control).IsAllowDrop) return;
            control.DoDragDrop(control, DragDropEffects.Move);
        }

        private void Drag_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetFormats().Length > 0 && e.Data.GetData(e.Data.GetFormats()[0]) is Control ? DragDropEffects.Move : DragDropEffects.None;
        }

        private void Drag_DragDrop(object sender, DragEventArgs e)
        {
            var source = e.Data.GetData(e.Data.GetFormats()[0]) as Control;
            var target = sender as Control;
            if (source != null && target != null && source != target && Controls.Contains(source) && Controls.Contains(target))
                SetControlPosition(source, target);
        }
    }
}
