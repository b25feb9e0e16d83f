/*
 * Hosts the main tabbed page: the "Home" tab gets its own navigation stack registered with the
 * navigation service, selecting a platform-specific tab pops that stack to root, and the back
 * button goes to the view model.
 */
using FenteVel.Mobile.Features.Main;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.UI.Controls;
using DaldeZo.Library.Mobile.UI.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Main
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainPage : RenvatorTabbedPage<MainPageViewModel>
    {
        public MainPage()
        {
            InitializeComponent();
        }

        public override void ItemSelected(int index)
        {
            base.ItemSelected(index);
            var platform = Injector.GetInstance<IDeviceInfoService>().Platform;
            // The tab that returns to root depends on the platform: "Menu" on Android, "Home" on
            // iOS; no other platform pops.
            if (platform == DevicePlatform.Android && GetNavigationKey(index) == "Menu"
                || platform == DevicePlatform.iOS && GetNavigationKey(index) == "Home")
            {
                Injector.GetInstance<INavigationViewService>().PopToRootAsync();
            }
        }

        protected override Page AddPageInChildren(Page page, string navigationKey)
        {
            if (navigationKey == "Home")
            {
                // Wrapping gives the Home tab its own navigation stack, and the icon is copied so
                // the tab keeps the page's icon.
                var navigationPage = new NavigationPage(page);
                navigationPage.IconImageSource = page.IconImageSource;
                Injector.GetInstance<INavigationViewService>().RegisterNavigation(navigationPage.Navigation);
                return navigationPage;
            }
            else
            {
                return base.AddPageInChildren(page, navigationKey);
            }
        }

        protected override bool OnBackButtonPressed()
        {
            if (this.TryGetViewModel<MainPageViewModel>(out var vm))
            {
                // Returning true handles the back press even if the command cannot run; without a
                // view model, the default handling applies.
                vm.BackCommand.ExecuteIfPossible();
                return true;
            }
            return base.OnBackButtonPressed();
        }
    }
}
