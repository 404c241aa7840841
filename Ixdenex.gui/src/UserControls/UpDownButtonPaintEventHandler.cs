namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// UpDownButton paint event handler.
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">UpDownButtonPaintEventArgs</param>
    public delegate void UpDownButtonPaintEventHandler(object sender, UpDownButtonPaintEventArgs e);
}
