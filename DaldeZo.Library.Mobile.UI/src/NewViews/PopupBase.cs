using DaldeZo.Library.Mobile.NewViewModel;
using DaldeZo.Library.Mobile.UI.Helpers;
using Rg.Plugins.Popup.Pages;

namespace DaldeZo.Library.Mobile.UI.NewViews
{
    /// <summary>
    /// Popup that launches its view model with the popup's parameter each time it appears and
    /// stops it when it disappears.
    /// </summary>
    public abstract class PopupBase : PopupPage
    {
        protected PopupBase(object parameter)
        {
            Parameter = parameter;
        }

        public object Parameter { get; }

        /// <summary>
        /// Null when BindingContext is not an IPopupViewModel.
        /// </summary>
        protected IPopupViewModel PopupViewModel => BindingContext as IPopupViewModel;

        protected override void OnAppearing()
        {
            base.OnAppearing();
            this.TryLaunchViewModel(Parameter);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            this.TryStopViewModel();
        }
    }
}
