/*
 * Hosts a list of BaseView tiles inside a UFlowLayoutPanel that fills this control, and lets
 * callers add, remove, hide, insert and reorder tiles, locating them by GroupId. When a view is
 * added it gets a DragDrop handler if it allows drop, and a MouseDown handler on itself and every
 * control nested in it, so a Shift-click anywhere inside a tile sets the panel's IsShiftSelected
 * flag. The panel reports that change back through IsShiftSelectedChange, which selects the whole
 * index range between the selected tiles. Most add and remove paths end with UpdatePanelStatus,
 * which also repaints the panel at once.
 */
namespace Ixdenex.app.View.SimpleView.CollectionView
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using Ixdenex.gui.Lib;
    using Ixdenex.gui.UserControls;

    /// <summary>
    /// Hidden from the designer toolbox; PageFlowLayoutPanel exists only after the constructor has
    /// run InitializeComponent, and every member below dereferences it.
    /// </summary>
    [ToolboxItem(false)]
    public class BaseCollectionView : BaseView
    {
        public BaseCollectionView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Assigned only in InitializeComponent, so it is never swapped for another panel.
        /// </summary>
        public UFlowLayoutPanel PageFlowLayoutPanel { get; private set; }

        public void LeftMove()
        {
            // Suspending layout around the move means the panel lays out once, after the move,
            // rather than on each control change it makes.
            PageFlowLayoutPanel.SuspendLayout();
            PageFlowLayoutPanel.LeftMove();
            PageFlowLayoutPanel.ResumeLayout();
        }

        public void RightMove()
        {
            PageFlowLayoutPanel.SuspendLayout();
            PageFlowLayoutPanel.RightMove();
            PageFlowLayoutPanel.ResumeLayout();
        }

        /// <summary>
        /// Unlike the left and right moves, paging is not wrapped in Suspend/ResumeLayout.
        /// </summary>
        public void PageUp()
        {
            PageFlowLayoutPanel.PageUp();
        }

        public void PageDown()
        {
            PageFlowLayoutPanel.PageDown();
        }

        public virtual void AddView(BaseView view)
        {
            // A null view is skipped, but the panel status is still updated and refreshed.
            if (view != null)
            {
                // RemoveView, ClearView and SetViewHide unsubscribe under the same AllowDrop test,
                // so the handler is attached only to views that accept drops.
                if (view.AllowDrop)
                    view.DragDrop += view_DragDrop;

                PageFlowLayoutPanel.AdddragControl(view);

                // Binding recurses into child controls so a Shift-click on any inner control of
                // the tile is seen, not just one on the tile's background.
                BindingViewMouseDown(view);
            }

            UpdatePanelStatus();
        }

        private string[] GetContainTypeAndIndex(string containTypeAndIndex)
        {
            return containTypeAndIndex.Split(new[] {'_'});
        }

        private void view_DragDrop(object sender, DragEventArgs e)
        {
            var sourceBaseView = e.Data.GetData(e.Data.GetFormats()[0]) as BaseView;
            var sourceIndex = Convert.ToInt32(PageFlowLayoutPanel.Controls.IndexOf(sourceBaseView));
            var sourceBase = sender as BaseView;
            var targerIndex = PageFlowLayoutPanel.Controls.IndexOf(sourceBase);
        }

        void view_MouseDown(object sender, MouseEventArgs e)
        {
            // Exact comparison: only Shift alone counts, so Shift+Ctrl does not set the flag.
            if (ModifierKeys == Keys.Shift)
                PageFlowLayoutPanel.IsShiftSelected = true;
        }

        /// <summary>
        /// Same steps as the single-view overload, but the status update and refresh run once after
        /// all views rather than once per view; null entries are skipped.
        /// </summary>
        public void AddView(params BaseView[] views)
        {
            foreach (var view in views)
                if (view != null)
                {
                    if (view.AllowDrop)
                        view.DragDrop += view_DragDrop;

                    PageFlowLayoutPanel.AdddragControl(view);

                    BindingViewMouseDown(view);
                }
            UpdatePanelStatus();
        }

        /// <summary>
        /// Depth-first walk of the whole control tree; controls added to a view after this call are
        /// not bound.
        /// </summary>
        private void BindingViewMouseDown(Control control)
        {
            control.MouseDown += view_MouseDown;
            if (control.Controls.Count > 0)
            {
                foreach (Control controlChild in control.Controls)
                    BindingViewMouseDown(controlChild);
            }
        }

        private void UnBindingViewMouseDown(Control control)
        {
            control.MouseDown -= view_MouseDown;
            if (control.Controls.Count > 0)
            {
                foreach (Control controlChild in control.Controls)
                    UnBindingViewMouseDown(controlChild);
            }
        }

        /// <summary>
        /// The view must not be null, as AllowDrop is read before anything else; each call updates
        /// the panel status.
        /// </summary>
        public virtual void RemoveView(BaseView view)
        {
            if (view.AllowDrop)
                view.DragDrop -= view_DragDrop;

            PageFlowLayoutPanel.RemoveControl(view);

            UnBindingViewMouseDown(view);
            UpdatePanelStatus();
        }

        public void ClearView()
        {
            // Runs from the last index down so that, as controls leave the collection, the indices
            // still to visit stay valid; e.g. with 3 controls it removes 2, then 1, then 0.
            for (var i = PageFlowLayoutPanel.Controls.Count - 1; i >= 0; i--)
            {
                // Every control is removed, but only BaseViews that allow drop lose the DragDrop
                // handler; MouseDown handlers stay bound and no status update runs.
                if ((PageFlowLayoutPanel.Controls[i]) is BaseView && (PageFlowLayoutPanel.Controls[i] as BaseView).AllowDrop)
                    (PageFlowLayoutPanel.Controls[i] as BaseView).DragDrop -= view_DragDrop;

                PageFlowLayoutPanel.RemoveControl(PageFlowLayoutPanel.Controls[i]);
            }
        }

        public void RemoveView(params BaseView[] views)
        {
            foreach (var view in views)
            {
                if (view.AllowDrop)
                    view.DragDrop -= view_DragDrop;

                PageFlowLayoutPanel.RemoveControl(view);

                UnBindingViewMouseDown(view);
            }

            UpdatePanelStatus();
        }

        public void RemoveView(int groupId)
        {
            // Iterates a ToList snapshot so removals inside the loop do not change the sequence
            // being walked; each match goes through RemoveView, so status is updated once per
            // removed view.
            foreach (Control control in PageFlowLayoutPanel.Controls.Cast<Control>().ToList())
            {
                if ((control is BaseView) && (control as BaseView).GroupId == groupId)
                    RemoveView(control as BaseView);
            }
        }

        /// <summary>
        /// Takes matching views out of the panel like RemoveView(int), but leaves their MouseDown
        /// handlers bound.
        /// </summary>
        public void SetViewHide(int groupId)
        {
            foreach (Control control in PageFlowLayoutPanel.Controls.Cast<Control>().ToList())
            {
                if ((control is BaseView) && (control as BaseView).GroupId == groupId)
                {
                    if ((control as BaseView).AllowDrop)
                        (control as BaseView).DragDrop -= view_DragDrop;

                    PageFlowLayoutPanel.RemoveControl(control as BaseView);
                    UpdatePanelStatus();
                }
            }
        }

        public void InsertView(int groupId, BaseView view)
        {
            var index = -1;
            // Keeps overwriting index, so the last control with the GroupId wins; index stays -1
            // when none matches.
            foreach (Control control in PageFlowLayoutPanel.Controls)
            {
                if ((control is BaseView) && (control as BaseView).GroupId == groupId)
                    index = PageFlowLayoutPanel.Controls.IndexOf(control);
            }

            var totalCount = PageFlowLayoutPanel.Controls.Count;
            var hideViews = new BaseView[totalCount - index];

            // hideViews holds the matched control and every control after it, e.g. controls
            // [A,B,C,D] with B matching gives [B,C,D].
            if (index != -1)
            {
                for (var i = 0; i < totalCount - index; i++)
                    hideViews[i] = PageFlowLayoutPanel.Controls[i + index] as BaseView;
            }

            // With no match the new view is only added; otherwise the tail is taken out and added
            // again after it, so if AdddragControl appends, [A,B,C,D] plus V ends as [A,V,B,C,D].
            AddView(view);

            if (index != -1)
            {
                // IsAllowUpdate is cleared only while the tail is removed and restored before it
                // is added back.
                PageFlowLayoutPanel.IsAllowUpdate = false;

                RemoveView(hideViews);
                PageFlowLayoutPanel.IsAllowUpdate = true;
                AddView(hideViews);
            }
        }

        /// <summary>
        /// Each id resolves to the last matching BaseView; if either id has no match nothing is
        /// moved.
        /// </summary>
        public void SetControlPosition(int sourecId, int targerId)
        {
            Control sourceControl = null, targetControl = null;

            for (var i = 0; i < PageFlowLayoutPanel.Controls.Count; i++)
            {
                if (PageFlowLayoutPanel.Controls[i] is BaseView && (PageFlowLayoutPanel.Controls[i] as BaseView).GroupId == sourecId)
                    sourceControl = PageFlowLayoutPanel.Controls[i];
                if (PageFlowLayoutPanel.Controls[i] is BaseView && (PageFlowLayoutPanel.Controls[i] as BaseView).GroupId == targerId)
                    targetControl = PageFlowLayoutPanel.Controls[i];
            }

            if (sourceControl != null && targetControl != null)
                PageFlowLayoutPanel.SetControlPosition(sourceControl, targetControl);
        }

        public void UpdatePanelStatus()
        {
            PageFlowLayoutPanel.UpdatePanelStatus();
            // Refresh makes the panel repaint right away instead of waiting for a later paint
            // message.
            PageFlowLayoutPanel.Refresh();
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            PageFlowLayoutPanel = new UFlowLayoutPanel();
            SuspendLayout();
            // 
            // pageFlowLayoutPanel
            // 
            PageFlowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            PageFlowLayoutPanel.Name = "pageFlowLayoutPanel";
            PageFlowLayoutPanel.Size = new System.Drawing.Size(150, 150);
            PageFlowLayoutPanel.TabIndex = 0;
            PageFlowLayoutPanel.Dock = DockStyle.Fill;
            PageFlowLayoutPanel.IsShiftSelectedChange += pageFlowLayoutPanel_IsShiftSelectedChange;
            // 
            // this
            // 
            BackColor = System.Drawing.Color.Transparent;
            BorderWidth = 0f;
            Controls.Add(PageFlowLayoutPanel);
            Name = "BaseCollectionView";
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Paired with PageFlowLayoutPanelResumeLayout; it also resets BeginShowIndex to 0.
        /// </summary>
        public void PageFlowLayoutPanelSuspendLayout()
        {
            PageFlowLayoutPanel.SuspendLayout();

            PageFlowLayoutPanel.BeginShowIndex = 0;
        }

        public void PageFlowLayoutPanelResumeLayout() {
            // Passing false resumes layout without forcing the pending layout to run now.
            PageFlowLayoutPanel.ResumeLayout(false);
        }

        /// <summary>
        /// Selects every tile between the lowest and highest index of the selected views: with
        /// selected indices 5, 2 and 7, min is 2 and max is 7, and the loop sets IsSelected on 2 to
        /// 6, stopping before 7; with nothing selected it returns at once.
        /// </summary>
        protected virtual void pageFlowLayoutPanel_IsShiftSelectedChange(object sender, EventArgs e)
        {
            var z = new int[SelectedBinding.SelectedList.Count];
            if (z.Length == 0) return;

            for (var i = 0; i < z.Length; i++)
            {
                var baseView = SelectedBinding.SelectedList[i] as BaseView;
                z[i] = PageFlowLayoutPanel.Controls.IndexOf(baseView);
            }
            var max = z.Max();
            var min = z.Min();
            for (var i = min; i < max; i++)
                (PageFlowLayoutPanel.Controls[i] as BaseView).IsSelected = true;
        }

        /// <summary>
        /// Empty hook that derived views may override.
        /// </summary>
        public virtual void ChangeVersion() {}
    }
}
