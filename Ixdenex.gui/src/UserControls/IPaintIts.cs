using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    public interface IPaintIts
    {
        /// <summary>
        /// Set or get flat about if it is paint.
        /// </summary>
        bool IsExternalPaint { get; set; }

        /// <summary>
        /// Paint it self.
        /// </summary>
        /// <param name="e">PaintEventArgs</param>
        void PaintIts(PaintEventArgs e);
    }
}
