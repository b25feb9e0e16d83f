using DaldeZo.Library.Mobile.NewViewModel;

namespace DaldeZo.Library.Mobile.UI.NewViews
{
    /// <summary>
    /// Typed access to the page's view model. This property hides the base one rather than
    /// overriding it, so code in PageBase still reads the IPageViewModel version.
    /// </summary>
    public abstract class PageBase<TViewModel> : PageBase
        where TViewModel : class, IPageViewModel
    {
        protected new TViewModel PageViewModel => BindingContext as TViewModel;
    }
}
