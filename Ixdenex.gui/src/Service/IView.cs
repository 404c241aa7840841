namespace Ixdenex.gui.Service
{
    /// <summary>
    /// A view showing a model of type T; its presenter hands it the model through BindingData.
    /// </summary>
    public interface IView<T>
    {
        T Model { get; }

        void BindingData(T model);
    }

    /// <summary>
    /// Marks a presenter of a model of type T.
    /// </summary>
    public interface IPresention<T>
    {
    }
}
