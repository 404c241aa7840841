using System.Drawing;
using Ixdenex.app.View.SimpleView;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.Containers
{
    /// <summary>
    /// Puts a view (the input or output strips) in one of the main window's sliding panels: the view is the
    /// panel's only child, the one the panel slides, so the panel's Controls[0].Controls[0] is the view's strip row.
    /// </summary>
    public class ViewContainer
    {
        private readonly SmartPanel _panel;

        public ViewContainer(SmartPanel panel)
        {
            _panel = panel;
        }

        public void ShowView(BaseView view)
        {
            _panel.Controls.Clear();
            view.Location = Point.Empty;
            view.Height = _panel.ClientSize.Height;
            _panel.Controls.Add(view);
        }
    }
}
