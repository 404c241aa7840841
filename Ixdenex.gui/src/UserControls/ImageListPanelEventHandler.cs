namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Event handler.
    /// </summary>
    /// <param name="sender">sender as the ImageList</param>
    /// <param name="ilpea">ImageListPanelEventArgs</param>
    public delegate void ImageListPanelEventHandler(object sender, ImageListPanelEventArgs ilpea);
}
