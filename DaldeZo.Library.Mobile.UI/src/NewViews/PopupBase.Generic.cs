using DaldeZo.Library.Mobile.NewViewModel;

namespace DaldeZo.Library.Mobile.UI.NewViews
{
    /// <summary>
    /// Typed access to the popup's view model. This property hides the base one.
    /// </summary>
    public abstract class PopupBase<TViewModel> : PopupBase
        where TViewModel : class, IPopupViewModel
    {
        protected PopupBase(object parameter) : base(parameter)
        {
        }

        protected new TViewModel PopupViewModel => BindingContext as TViewModel;
    }
}
