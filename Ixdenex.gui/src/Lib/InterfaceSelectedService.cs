namespace Ixdenex.gui.Lib
{
    /// <summary>
    /// Event handler of selected changed.
    /// </summary>
    /// <param name="sender">Sender</param>
    /// <param name="args">Selected event args</param>
    public delegate void SelectedChangedEventHandler(object sender,
                                                     SelectedChangedEventArgs args);

    /// <summary>
    /// CanSelected and IsSelected have independent setters. The interface does not make one depend
    /// on the other.
    /// </summary>
    public interface ISelectedable
    {
        /// <summary>
        ///     Get or set a flag show if current object can be selected.
        /// </summary>
        bool CanSelected { get; set; }

        /// <summary>
        ///     Get or set flag about if current object is selected.
        /// </summary>
        bool IsSelected { get; set; }

        /// <summary>
        /// The interface does not require that setting IsSelected raise this event.
        /// </summary>
        event SelectedChangedEventHandler SelectedChanged;
    } ;
}
