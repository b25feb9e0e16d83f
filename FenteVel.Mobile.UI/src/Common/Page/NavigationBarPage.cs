/*
 * Page base that gives subclasses their binding context as a typed view model.
 */
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.UI.Common.Page
{
    public class NavigationBarPage<TPageViewModel> : NavigationBarPage
        where TPageViewModel : class, IPageViewModel
    {
        protected NavigationBarPage() : base() { }

        /// <summary>
        /// Null when BindingContext is unset or of another type.
        /// </summary>
        public TPageViewModel PageViewModel => this.BindingContext as TPageViewModel;
    }
}
