/*
 * Grid column whose new cells are cloned from a DataGridViewDisableCheckBoxCell template.
 */
using System.Windows.Forms;

namespace Ixdenex.app.View.SimpleView
{
    public class DataGridViewDisableCheckBoxColumn : DataGridViewCheckBoxColumn
    {
        public DataGridViewDisableCheckBoxColumn()
        {
            CellTemplate = new DataGridViewDisableCheckBoxCell();
        }
    }
}
