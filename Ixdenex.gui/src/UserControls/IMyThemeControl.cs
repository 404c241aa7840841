using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// No access modifier, so the interface is internal. It uses the MouseState enum, not
    /// EMouseState.
    /// </summary>
    interface IMyThemeControl
    {
        /// <summary>
        /// Get or set the depth of the current control object.
        /// </summary>
        int Depth { get; set; }

        /// <summary>
        /// Get the skin manager of the current control object.
        /// </summary>
        MyThemeSkinManager SkinManager { get; }

        /// <summary>
        /// Get or set the state of the mouse in the current control object.
        /// </summary>
        MouseState MouseState { get; set; }
    }
}
