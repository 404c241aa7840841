namespace Ixdenex.gui.Controls
{
    /// <summary>
    ///     Event handler of node select event.
    /// </summary>
    public delegate void NodeSelectEventHandler();
}
