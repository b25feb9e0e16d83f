// Stands in for Rg.Plugins.Popup's IPopupNavigation and PopupNavigation: the stack of popups shown above
// the app. A pushed popup joins the application (its resources resolve like a page's) and appears; a
// removed one disappears and leaves it. The stack is touched only on the main thread: a call from another
// thread is passed to it, as the plugin does.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Contracts
{
    public interface IPopupNavigation
    {
        IReadOnlyList<PopupPage> PopupStack { get; }

        Task PushAsync(PopupPage page, bool animate = true);

        Task PopAsync(bool animate = true);

        Task RemovePageAsync(PopupPage page, bool animate = true);
    }
}

namespace Rg.Plugins.Popup.Services
{
    public static class PopupNavigation
    {
        public static IPopupNavigation Instance { get; } = new PopupNavigationImpl();
    }

    internal sealed class PopupNavigationImpl : IPopupNavigation
    {
        readonly List<PopupPage> _popupStack = new List<PopupPage>();

        public IReadOnlyList<PopupPage> PopupStack => _popupStack;

        static Task OnMainThread(Action action) =>
            InvokeRequired ? Device.InvokeOnMainThreadAsync(action) : Run(action);

        // With no platform set up (Forms.Init not called) the caller's thread is the main thread.
        static bool InvokeRequired
        {
            get
            {
                try
                {
                    return Device.IsInvokeRequired;
                }
                catch (InvalidOperationException)
                {
                    return false;
                }
            }
        }

        static Task Run(Action action)
        {
            try
            {
                action();
                return Task.CompletedTask;
            }
            catch (Exception ex)
            {
                return Task.FromException(ex);
            }
        }

        public Task PushAsync(PopupPage page, bool animate = true) => OnMainThread(() => Push(page));

        void Push(PopupPage page)
        {
            if (_popupStack.Contains(page))
                throw new InvalidOperationException("The page has been pushed already. Pop or remove the page before to push it again");

            _popupStack.Add(page);
            if (page.Parent is null)
                page.Parent = Application.Current;
            page.SendAppearing();
        }

        public Task PopAsync(bool animate = true) => OnMainThread(() =>
        {
            if (_popupStack.Count == 0)
                throw new IndexOutOfRangeException("No Page in PopupStack");

            Remove(_popupStack[_popupStack.Count - 1]);
        });

        public Task RemovePageAsync(PopupPage page, bool animate = true) => OnMainThread(() => Remove(page));

        void Remove(PopupPage page)
        {
            if (!_popupStack.Remove(page))
                throw new InvalidOperationException("The page has not been pushed yet or has been removed already");

            page.SendDisappearing();
            if (page.Parent == Application.Current)
                page.Parent = null;
        }
    }
}

namespace Rg.Plugins.Popup.Extensions
{
    using Rg.Plugins.Popup.Services;

    public static class NavigationExtension
    {
        public static Task PopPopupAsync(this INavigation sender, bool animate = true) =>
            PopupNavigation.Instance.PopAsync(animate);

        public static Task RemovePopupPageAsync(this INavigation sender, PopupPage page, bool animate = true) =>
            PopupNavigation.Instance.RemovePageAsync(page, animate);
    }
}
