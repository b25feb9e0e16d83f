/*
 * Drives page navigation on a Xamarin.Forms navigation: plain pushes, modal pushes wrapped in a
 * navigation page, pushes inside the first modal's own stack, and the matching pops. It uses a
 * navigation registered through RegisterNavigation, or otherwise the main page's navigation. Pages
 * come from the page provider by key. An optional parameter goes to the target page when it is a
 * PageBase: the pushed page on a push, or the page that becomes visible on a pop. Stack checks run
 * on the calling thread, while the navigation calls themselves run on the main thread.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using System;
using DaldeZo.Library.Mobile.Navigation;

using DaldeZo.Library.Mobile.UI.NewViews;
using Xamarin.Essentials;
using Xamarin.Forms;
using INavigation = Xamarin.Forms.INavigation;

namespace DaldeZo.Library.Mobile.UI.Navigation
{
    public class NavigationViewService : INavigationViewService
    {
        readonly IPageProvider _pageProvider;
        INavigation? _navigation;

        /// <summary>
        /// A plain pop needs at least two pages, so the root is never popped.
        /// </summary>
        bool CanPop => NavigationStack.Count > 1;
        /// <summary>
        /// In-modal pops act only on the navigation stack of the first modal page, ModalStack[0],
        /// and need two pages there.
        /// </summary>
        private bool CanPopInModal => CanPopModal && ModalNavigationStack.Count > 1;
        private bool CanPopModal => ModalStack.Count > 0;

        INavigation ModalNavigation => Navigation.ModalStack[0].Navigation;
        private IReadOnlyList<Page> ModalNavigationStack => Navigation.ModalStack[0].Navigation.NavigationStack;
        private IReadOnlyList<Page> ModalStack => Navigation.ModalStack;

        /// <summary>
        /// With nothing registered, this is read from the current main page on every access, so
        /// replacing the main page changes the target.
        /// </summary>
        INavigation Navigation => _navigation ?? Application.Current.MainPage.Navigation;
        IReadOnlyList<Page> NavigationStack => Navigation.NavigationStack;

        public NavigationViewService(IPageProvider pageProvider)
        {
            _pageProvider = pageProvider;
        }

        public async Task NewPushAsync(string navigationKey, object? parameter = null, bool animated = true, bool fromRoot = false)
        {
            if (parameter is null)
                await PushAsync(navigationKey, animated);
            else
                await PushAsync(navigationKey, animated, parameter);

            if (!fromRoot)
                return;
            
            // With fromRoot, every page between the root and the newly pushed page is removed.
            // Example: [Root, A, B, New] has Count 4, so i runs 2 then 1, removing B and then A
            // and leaving [Root, New].
            for (int i = NavigationStack.Count - 2; i >= 1; --i)
            {
                Navigation.RemovePage(NavigationStack[i]);
            }
        }

        public Task NewPushInModalAsync(string navigationKey, object? parameter = null, bool animated = true)
        {
            return parameter is null
                ? PushInModalAsync(navigationKey, animated)
                : PushInModalAsync(navigationKey, animated, parameter);
        }

        public async Task<TResult?> NewPushInModalAsync<TResult>(string navigationKey, object? parameter = null,
            bool animated = true)
        {
            // When the provider yields no page, this returns default without pushing. The page is
            // built without the parameter, which reaches it only through TrySetParameter if it is
            // a PageBase.
            if (!TryGetPage(out Page? page, navigationKey))
                return default;
            
            // Checked before pushing, so a page whose context cannot supply TResult throws without
            // being shown; the task finishes when that result arrives.
            if (page.BindingContext is not IResultProvider<TResult> resultProvider)
                throw new InvalidOperationException($"No {typeof(IResultProvider<TResult>)} found in {page.GetType()}");

            await PushInModalAsync(page, animated, parameter);

            return await resultProvider.GetResultAsync();
        }
        
        public Task NewPushModalAsync(string navigationKey, object? parameter = null, bool animated = true)
        {
            return parameter is null
                ? PushModalAsync(navigationKey, animated)
                : PushModalAsync(navigationKey, animated, parameter);
        }

        public Task PopAnyAsync(object? parameter = null, bool animated = true)
        {
            // Tries the innermost level first: a page inside the first modal, then the modal
            // itself, then the main stack.
            if (CanPopInModal)
                return PopInModalAsync(parameter, animated);
            if (CanPopModal)
                return PopModalAsync(parameter, animated);
            if (CanPop)
                return PopAsync(parameter, animated);

            return Task.CompletedTask;
        }

        public Task PopAsync(object? parameter = null, bool animated = true)
        {
            if (!CanPop)
                return Task.CompletedTask;

            IReadOnlyList<Page> navigationStack = NavigationStack;
            int index = navigationStack.Count - 2;
            // The parameter goes to the page one below the top, which is the page shown after the
            // pop.
            TrySetParameter(navigationStack[index], parameter);

            return MainThread.InvokeOnMainThreadAsync(() => Navigation.PopAsync(animated));
        }

        public Task PopInModalAsync(object? parameter = null, bool animated = true)
        {
            if (!CanPopInModal)
                return Task.CompletedTask;

            IReadOnlyList<Page> modalNavigationStack = ModalNavigationStack;
            int index = modalNavigationStack.Count - 2;
            TrySetParameter(modalNavigationStack[index], parameter);

            return MainThread.InvokeOnMainThreadAsync(() => ModalNavigation.PopAsync(animated));
        }

        public Task PopModalAsync(object? parameter = null, bool animated = true)
        {
            if (!CanPopModal)
                return Task.CompletedTask;

            // The parameter goes to the top of the underlying navigation stack, which is the page
            // uncovered once the modal closes.
            IReadOnlyList<Page> navigationStack = NavigationStack;
            int index = navigationStack.Count - 1;
            TrySetParameter(navigationStack[index], parameter);

            return MainThread.InvokeOnMainThreadAsync(() => Navigation.PopModalAsync(animated));
        }

        public async Task PopToAsync(string navigationKey, object? parameter = null, bool animated = true)
        {
            // Matches by exact type, so the search stops at the nearest page of that type below
            // the top.
            Type navigationKeyType = _pageProvider.GetPageType(navigationKey);
            if (CanPopModal)
            {
                // Non-target pages just below the top of the first modal's stack are removed one
                // by one until the target sits under the top, which is then popped with the
                // parameter. Example: [R, X, T, Y, Z] targeting T removes Y, then pops Z.
                while (CanPopInModal)
                {
                    IReadOnlyList<Page> modalNavigationStack = ModalNavigationStack;
                    int index = modalNavigationStack.Count - 2;
                    Page navigationItem = modalNavigationStack[index]; //Previus page in stack
                    if (navigationItem.GetType() != navigationKeyType)
                    {
                        ModalNavigation.RemovePage(navigationItem);
                        continue;
                    }

                    await PopInModalAsync(parameter, animated);
                    return;
                }

                // If no match was found inside the modal, the page beneath the modal is checked. A
                // match gets the parameter through the modal pop; otherwise the modal closes
                // without animation and the search moves on to the main stack.
                IReadOnlyList<Page> navigationStack = NavigationStack;
                int lastPageIndex = navigationStack.Count - 1;
                if (navigationStack[lastPageIndex].GetType() == navigationKeyType)
                {
                    await PopModalAsync(parameter, animated);
                    return;
                }

                await PopModalAsync(null, false);
            }

            while (CanPop)
            {
                IReadOnlyList<Page> navigationStack = NavigationStack;
                int index = navigationStack.Count - 2;
                Page navigationItem = navigationStack[index]; //Previus page in stack
                // As in the modal stack, non-matching pages below the top are removed until the
                // match sits just below the top and is popped with the parameter.
                if (navigationItem.GetType() != navigationKeyType)
                {
                    Navigation.RemovePage(navigationItem);
                    continue;
                }

                await PopAsync(parameter, animated);
                return;
            }
        }

        public Task PopToRootAsync(bool animated = true)
        {
            // Does nothing only when there is neither a modal nor a second page; otherwise every
            // modal is popped one at a time before the main stack returns to its root.
            if (!CanPopModal && !CanPop)
                return Task.CompletedTask;

            return MainThread.InvokeOnMainThreadAsync(async () =>
            {
                while (Navigation.ModalStack.Count > 0)
                    await Navigation.PopModalAsync(animated);
                await Navigation.PopToRootAsync(animated);
            });
        }

        public Task PushAsync(string navigationKey, bool animated = true, params object?[] parameters)
        {
            if (!TryGetPage(out Page? page, navigationKey, parameters))
                return Task.CompletedTask;
            
            // Only the first of the parameters reaches the page's Parameter, and the provider also
            // receives all of them for construction.
            TrySetParameter(page, parameters);
            
            return MainThread.InvokeOnMainThreadAsync(() => Navigation.PushAsync(page, animated));
        }

        public Task PushInModalAsync(string navigationKey, bool animated = true, params object?[] parameters)
        {
            if (!TryGetPage(out Page? page, navigationKey, parameters))
                return Task.CompletedTask;

            return PushInModalAsync(page, animated, parameters);
        }

        private Task PushInModalAsync(Page page, bool animated = true, params object?[] parameters)
        {
            TrySetParameter(page, parameters);
            // When a modal is open, the page joins the first modal's stack. Otherwise it opens a
            // new modal wrapped in a navigation page, which later in-modal pushes and pops then
            // use.
            if (Navigation.ModalStack.Count > 0)
                return MainThread.InvokeOnMainThreadAsync(() => Navigation.ModalStack[0].Navigation.PushAsync(page, animated));

            return MainThread.InvokeOnMainThreadAsync(() =>
                Navigation.PushModalAsync(new NavigationPage(page), animated));
        }

        public Task PushModalAsync(string navigationKey, bool animated = true, params object?[] parameters)
        {
            if (!TryGetPage(out Page? page, navigationKey, parameters))
                return Task.CompletedTask;
            
            TrySetParameter(page, parameters);
            
            return MainThread.InvokeOnMainThreadAsync(() => Navigation.PushModalAsync(new NavigationPage(page), animated));
        }

        public void RegisterNavigation(object navigation)
        {
            if  (navigation is not INavigation iNavigation)
                return;
            
            // A previous navigation that holds pages is sent back to its root; that reset is
            // started but not awaited before _navigation is replaced.
            if (_navigation?.NavigationStack.Count > 0)
            {
                _ = PopToRootAsync();
            }
            _navigation = iNavigation;
        }
        
        public void SetRoot(string navigationKey)
        {
            if (TryGetPage(out Page? page, navigationKey))
            {
                // A tabbed page becomes the main page as it is; any other page is wrapped in a
                // navigation page. The switch is not awaited, and nothing happens when the
                // provider yields no page.
                MainThread.InvokeOnMainThreadAsync(() =>
                    Application.Current.MainPage = page is TabbedPage ? page : new NavigationPage(page));
            }
        }

        private bool TryGetPage(out Page? page, string navigationKey, params object?[] parameters)
        {
            // GetPageOld also accepts keys known only through the provider's type map, not just
            // runtime definitions.
            page = _pageProvider.GetPageOld(navigationKey, parameters);
            return page is not null;
        }

        private static void TrySetParameter(Page page, params object?[] parameters)
        {
            // Only the first parameter is used; an empty array resets Parameter to null.
            TrySetParameter(page, parameters.Length > 0 ? parameters[0] : null);
        }

        private static void TrySetParameter(Page page, object? parameter)
        {
            if (page is PageBase pageBase)
                pageBase.Parameter = parameter;
        }
    }
}
