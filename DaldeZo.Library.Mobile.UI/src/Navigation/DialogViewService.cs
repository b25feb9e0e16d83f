/*
 * Shows and closes popup pages on the popup navigation stack, resolving popup instances and their
 * types by key through the popup provider. One popup type, looked up under the "AppCommonActivity"
 * key when the service is built, is handled specially. It is never pushed over other popups, and
 * closing without a key removes the popup beneath it rather than the popup itself.
 * Result-returning overloads push a popup whose binding context supplies the result, then await
 * that result. Pushes and removals run on the main thread.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Messaging;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using DaldeZo.Library.Mobile.Navigation;

using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.UI.Views.Options;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Navigation
{
    public class DialogViewService : IDialogViewService
    {
        readonly IPopupProvider _popupProvider;
        readonly Type _appCommonActivityPopupType;

        public DialogViewService(IPopupProvider popupProvider)
        {
            _popupProvider = popupProvider;
            // Resolved once, in the constructor; with a provider built on NavigationItemBase this
            // throws unless that key was registered at runtime before the service is created.
            _appCommonActivityPopupType = _popupProvider.GetViewType("AppCommonActivity");
        }

        public Task ClosePopupAsync(string dialogKey, bool animated = true)
        {
            Type popupType = _popupProvider.GetViewType(dialogKey);
            // Only the first popup of the key's exact type in the stack list is closed; if none is
            // open, the call completes at once.
            var popup = PopupNavigation.Instance.PopupStack.FirstOrDefault(p => p.GetType() == popupType);
            // ReSharper disable once ConvertIfStatementToReturnStatement
            if (popup is null)
                return Task.CompletedTask;

            return MainThread.InvokeOnMainThreadAsync(() => Application.Current.MainPage.Navigation.RemovePopupPageAsync(popup, animated));
        }

        public Task ClosePopupAsync(bool animated = true)
        {
            int popupStackCount = PopupNavigation.Instance.PopupStack.Count;
            if (popupStackCount <= 0)
                return Task.CompletedTask;

            PopupPage popup = PopupNavigation.Instance.PopupStack[popupStackCount - 1];
            // When the top popup is the activity popup and something lies beneath it, the popup
            // below is removed and the activity popup stays. Example: stack [A, Activity] removes
            // A, while a lone Activity is popped normally.
            if (popupStackCount > 1 && popup.GetType() == _appCommonActivityPopupType)
            {
                return MainThread.InvokeOnMainThreadAsync(() => Application.Current.MainPage.Navigation.RemovePopupPageAsync(PopupNavigation.Instance.PopupStack[popupStackCount - 2], animated));
            }

            return MainThread.InvokeOnMainThreadAsync(() => Application.Current.MainPage.Navigation.PopPopupAsync(animated));
        }

        public Task ShowPopupAsync(string dialogKey, bool animated = true)
        {
            PopupPage popup = _popupProvider.GetPopup(dialogKey);
            return ShowPopupAsync(popup, animated);
        }

        public Task ShowPopupAsync<TParameter>(string dialogKey, TParameter parameter, bool animated = true)
        {
            PopupPage popup = _popupProvider.GetPopup(dialogKey, parameter);
            return ShowPopupAsync(popup, animated);
        }

        public Task<TResult> ShowPopupAsync<TResult>(string dialogKey, bool animated = true)
        {
            PopupPage popup = _popupProvider.GetPopup(dialogKey, typeof(TResult));
            return ShowPopupAsync<TResult>(popup, animated);
        }

        public Task<TResult> ShowPopupAsync< TParameter, TResult>(string dialogKey, TParameter parameter, bool animated = true)
        {
            PopupPage popup = _popupProvider.GetPopup(dialogKey, parameter, typeof(TResult));
            return ShowPopupAsync<TResult>(popup, animated);
        }

        public void ShowToast(string message, bool isLongDuration = true)
        {
            var snackbarOptions = new SnackBarOptions
            {
                MessageOptions = new MessageOptions
                {
                    Message = message,
                    Foreground = Color.White
                },
                Duration = isLongDuration ? TimeSpan.FromSeconds(4) : TimeSpan.FromSeconds(2),
            };
            // Long toasts last 4 seconds and short ones 2; the snackbar task is not awaited, so
            // the method returns before the toast is gone.
            Application.Current.MainPage.DisplaySnackBarAsync(snackbarOptions);
        }

        Task ShowPopupAsync(PopupPage popup, bool animated)
        {
            // An activity popup is dropped without being shown whenever any popup is already open,
            // so it never stacks over another popup.
            if (PopupNavigation.Instance.PopupStack.Count > 0 && popup.GetType() == _appCommonActivityPopupType)
            {
                return Task.CompletedTask;
            }

            return MainThread.InvokeOnMainThreadAsync(() => PopupNavigation.Instance.PushAsync(popup, animated));
        }

        static Task<TResult> ShowPopupAsync<TResult>(PopupPage popup, bool animated)
        {
            return MainThread.InvokeOnMainThreadAsync(async () =>
            {
                // The binding context is checked before pushing, so a popup that cannot supply
                // TResult throws without appearing. The returned task finishes when the view model
                // produces its result, not when the popup is shown.
                if (popup.BindingContext is not IResultProvider<TResult> resultProvider)
                    throw new InvalidOperationException($"No {typeof(IResultProvider<TResult>)} found in {popup.GetType()}");
                
                await PopupNavigation.Instance.PushAsync(popup, animated);

                return await resultProvider.GetResultAsync();
            });
        }
    }
}
