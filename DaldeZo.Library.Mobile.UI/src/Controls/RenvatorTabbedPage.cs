/*
 * A Xamarin.Forms tabbed page that builds its tabs from a list of navigation keys. When
 * NavigationKeys is set, each key is turned into a page by the injected page provider and added as
 * a child. The non-null binding contexts of those pages are pushed out through PageViewModels.
 * SelectedNavigationKey and CurrentPage are kept in step both ways by position, so Children and
 * NavigationKeys are expected to share the same order. The page's own view model is started on
 * appearing and stopped on disappearing.
 */
using System.Collections.Generic;
using System.Linq;

using Xamarin.Forms;
using Xamarin.Forms.Internals;

using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;
using DaldeZo.Library.Mobile.UI.Helpers;
using DaldeZo.Library.Mobile.UI.Navigation;

namespace DaldeZo.Library.Mobile.UI.Controls
{
    public class RenvatorTabbedPage : TabbedPage
    {
        #region Bindable Properties

        /// <summary>
        /// Each change runs OnNavigationKeysPropertyChanged, which appends one child per key to
        /// Children.
        /// </summary>
        public static readonly BindableProperty NavigationKeysProperty =
            BindableProperty.Create(nameof(NavigationKeys), typeof(IEnumerable<string>), typeof(RenvatorTabbedPage),
                defaultBindingMode: BindingMode.OneTime,
                propertyChanged: OnNavigationKeysPropertyChanged);

        /// <summary>
        /// OneWayToSource: the control writes the collected tab view models out to the bound
        /// source.
        /// </summary>
        public static readonly BindableProperty PageViewModelsProperty =
            BindableProperty.Create(nameof(PageViewModels), typeof(IEnumerable<object>), typeof(RenvatorTabbedPage),
                defaultBindingMode: BindingMode.OneWayToSource);

        /// <summary>
        /// TwoWay: setting the key moves CurrentPage to the child at that key's position; an
        /// unknown or null key leaves the current page as it is.
        /// </summary>
        public static readonly BindableProperty SelectedNavigationKeyProperty =
            BindableProperty.Create(nameof(SelectedNavigationKey), typeof(string), typeof(RenvatorTabbedPage),
                defaultBindingMode: BindingMode.TwoWay,
                propertyChanged: (b, _, _) => ((RenvatorTabbedPage)b).SetCurrentPage());

        #endregion

        #region Properties

        public IEnumerable<string> NavigationKeys
        {
            get => (IEnumerable<string>)GetValue(NavigationKeysProperty);
            set => SetValue(NavigationKeysProperty, value);
        }

        public IEnumerable<object> PageViewModels
        {
            get => (IEnumerable<object>)GetValue(PageViewModelsProperty);
            set => SetValue(PageViewModelsProperty, value);
        }

        public string SelectedNavigationKey
        {
            get => (string)GetValue(SelectedNavigationKeyProperty);
            set => SetValue(SelectedNavigationKeyProperty, value);
        }

        #endregion

        #region Life cycles

        /// <summary>
        /// Only on iOS is the key set here from the tab index; an index with no matching key sets
        /// it to null.
        /// </summary>
        public virtual void ItemSelected(int index)
        {
            IDeviceInfoService deviceInfoService = Injector.GetInstance<IDeviceInfoService>();

            if (deviceInfoService.Platform == DevicePlatform.iOS)
            {
                SelectedNavigationKey = GetNavigationKey(index);
            }
        }

        public void ItemReselected()
        {
            if (Children == null || Children.Count <= 0)
            {
                return;
            }

            // Relaunches the view model of the top page in the selected tab, or of the tab page
            // itself when it has no Navigation.
            TryLaunchCurrentPageViewModel(SelectedNavigationKey);

            IDeviceInfoService deviceInfoService = Injector.GetInstance<IDeviceInfoService>();

            if (deviceInfoService.Platform == DevicePlatform.iOS)
            {
                INavigationViewService navigationViewService = Injector.GetInstance<INavigationViewService>();

                // The task is discarded, so this returns before the pop to root completes.
                _ = navigationViewService.PopToRootAsync(true);
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Subclasses can wrap the page, for example in a navigation page. The returned page is
        /// what goes into Children, while PageViewModels still uses the unwrapped page's binding
        /// context.
        /// </summary>
        protected virtual Page AddPageInChildren(Page page, string navigationKey) => page;

        protected override void OnAppearing()
        {
            if (BindingContext is IPageViewModel pageViewModel)
            {
                pageViewModel.LaunchViewModel();
            }
        }

        protected override void OnCurrentPageChanged()
        {
            if (CurrentPage == null)
            {
                return;
            }

            // The child's position is used as the key's position; for example, the third child
            // maps to the key at index 2.
            int index = Children.IndexOf(CurrentPage);

            SelectedNavigationKey = NavigationKeys?.ElementAt(index);
        }

        protected override void OnDisappearing()
        {
            if (BindingContext is IPageViewModel pageViewModel)
            {
                pageViewModel.StopViewModel();
            }
        }

        #endregion

        #region Methods

        protected string GetNavigationKey(int index)
        {
            // Yields null past the end; for example, with three keys, index 3 gives null.
            return NavigationKeys is null || NavigationKeys.Count() <= index ? null : NavigationKeys.ElementAt(index);
        }

        private void SetCurrentPage()
        {
            if (NavigationKeys is null || !NavigationKeys.Any())
            {
                return;
            }

            // A null or missing key gives -1, so nothing changes.
            int index = NavigationKeys.ToList().IndexOf(SelectedNavigationKey);

            if (index < 0 || index >= Children.Count)
            {
                return;
            }

            CurrentPage = Children[index];
        }

        private bool TryGetPageFromNavigationKey(string navigationKey, out Page page)
        {
            page = null;

            if (NavigationKeys == null || !NavigationKeys.Any())
            {
                return false;
            }

            // IndexOf here is the Xamarin.Forms.Internals extension on IEnumerable and returns -1
            // when the key is absent.
            int index = NavigationKeys.IndexOf(navigationKey);

            if (index < 0 || index >= Children.Count)
            {
                return false;
            }

            page = Children[index];

            return true;
        }

        private void TryLaunchCurrentPageViewModel(string navigationKey)
        {
            if (!TryGetPageFromNavigationKey(navigationKey, out Page currentPage))
            {
                return;
            }

            if (currentPage.Navigation is not null)
            {
                // An empty navigation stack gives null, and no view model is launched.
                if (currentPage.Navigation.NavigationStack.LastOrDefault() is Page childPage)
                {
                    childPage.TryLaunchViewModel();
                }
            }
            else
            {
                currentPage.TryLaunchViewModel();
            }
        }

        private static void OnNavigationKeysPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue is not IEnumerable<string> navigationKeys)
            {
                return;
            }

            // Materialized once so the key sequence is not enumerated again for each check below.
            string[] navigationKeysArray = navigationKeys.ToArray();

            if (!navigationKeysArray.Any())
            {
                return;
            }

            RenvatorTabbedPage tabbedPage = (RenvatorTabbedPage)bindable;
            // Captured before any child is added, because adding children can change CurrentPage,
            // and OnCurrentPageChanged then overwrites SelectedNavigationKey.
            string selectedNavigationKey = tabbedPage.SelectedNavigationKey;
            List<object> pageViewModels = new List<object>();

            foreach (string navigationKey in navigationKeysArray)
            {
                IPageProvider pageProvider = Injector.GetInstance<IPageProvider>();

                Page page = pageProvider.GetPageOld(navigationKey);

                tabbedPage.Children.Add(tabbedPage.AddPageInChildren(page, navigationKey));

                // Pages without a binding context are skipped, so PageViewModels can be shorter
                // than the key list, and its positions need not match the tab positions.
                if (page.BindingContext is not null)
                {
                    pageViewModels.Add(page.BindingContext);
                }
            }

            tabbedPage.PageViewModels = pageViewModels;

            // The earlier selection is restored only if it is still one of the new keys.
            if (navigationKeysArray.Contains(selectedNavigationKey))
            {
                tabbedPage.SelectedNavigationKey = selectedNavigationKey;
            }
            
            // Called explicitly, because restoring an unchanged key value does not raise its
            // property-changed callback.
            tabbedPage.SetCurrentPage();
        }

        #endregion
    }

    public abstract class RenvatorTabbedPage<TPageViewModel> : RenvatorTabbedPage
        where TPageViewModel : class, IPageViewModel
    {
        #region Properties

        /// <summary>
        /// Null when the binding context is not a TPageViewModel.
        /// </summary>
        protected TPageViewModel PageViewModel => BindingContext as TPageViewModel;

        #endregion
    }
}
