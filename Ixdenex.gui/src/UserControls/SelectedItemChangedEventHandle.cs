namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Event handler of selected item changed.
    /// </summary>
    /// <typeparam name="T1">secondary items' type.</typeparam>
    /// <typeparam name="T2">primary item's ture.</typeparam>
    /// <param name="sender">Sender</param>
    /// <param name="e">Selected item event parameter.</param>
    public delegate void SelectedItemChangedEventHandle<T1, T2>(object sender, SelectedItemedEventArgs<T1, T2> e);
}
