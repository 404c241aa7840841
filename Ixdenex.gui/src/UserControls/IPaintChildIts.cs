using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    ///     Paint children.
    /// </summary>
    public interface IPaintChildIts
    {
        /// <summary>
        ///     Paint children.
        /// </summary>
        /// <param name="e">PaintEventArgs</param>
        /// <param name="control">The control which is to painted.</param>
        void PaintChildIts(PaintEventArgs e, Control control);
    }
}
