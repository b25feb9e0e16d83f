/*
 * Extension helpers that read a view model from a bindable object's binding context, or from a
 * context object directly, and start or stop that view model. The launch and stop helpers first
 * swap a page for its current page inside a navigation page when that lookup succeeds. This means
 * the view model of the visible page is the one that gets launched or stopped.
 */
using DaldeZo.Library.Mobile.NewViewModel;

using DaldeZo.Library.Mobile.UI.NewViews;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Helpers
{
    public static class BindableObjectExtensions
    {
        public static bool TryGetViewModel<T>(this BindableObject bindableObject, out T? viewModel) where T : class, IViewModel
        {
            viewModel = bindableObject.BindingContext as T;
            return viewModel is not null;
        }
        
        /// <summary>
        /// The same test on a binding context itself.
        /// </summary>
        public static bool TryGetViewModel<T>(this object bindingContext, out T? viewModel) where T : class, IViewModel
        {
            viewModel = bindingContext as T;
            return viewModel is not null;
        }

        public static bool TryGetViewModel(this BindableObject bindableObject, out IViewModel? viewModel)
        {
            viewModel = bindableObject.BindingContext as IViewModel;
            return viewModel is not null;
        }

        public static bool TryLaunchViewModel(this BindableObject bindableObject, object? parameter = null)
        {
            if (bindableObject is Page page && page.TryGetCurrentPageInNavigationPage(out Page currentPage))
                bindableObject = currentPage;
            
            // Returns false without launching anything when the object is null or its context is
            // not an IViewModel.
            if (bindableObject?.BindingContext is not IViewModel viewModel) return false;
            viewModel.LaunchViewModel(parameter);
            return true;
        }
        
        public static bool TryStopViewModel(this BindableObject bindableObject)
        {
            if (bindableObject is Page page && page.TryGetCurrentPageInNavigationPage(out Page currentPage))
                bindableObject = currentPage;
            
            // Same rule as launching: a null object or a context that is not an IViewModel gives
            // false, and nothing is stopped.
            if (bindableObject?.BindingContext is not IViewModel viewModel) return false;
            viewModel.StopViewModel();
            return true;
        }
    }
}
