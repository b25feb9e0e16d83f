using DaldeZo.Library.Mobile.NewViewModel;

namespace DaldeZo.Library.Mobile.UI.NewViews
{
    /// <summary>
    /// Typed access to the view's view model. This property hides the base one.
    /// </summary>
    public abstract class ViewBase<TViewModel> : ViewBase
        where TViewModel : class, IViewModel
    {
        public new TViewModel ViewModel => BindingContext as TViewModel;
    }
}
