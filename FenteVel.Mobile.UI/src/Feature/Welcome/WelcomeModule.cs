/*
 * Adds the UI side to the shared welcome module: the constructor registers the welcome page as a
 * transient dependency and maps that page to its view model under the navigation key "Welcome".
 */
using FenteVel.Mobile.Features.Welcome;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Model;
using DaldeZo.Library.Mobile.Model.Collections;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.UI.Helpers;
using DaldeZo.Library.Mobile.UI.Module;
using WelcomePageViewModel = FenteVel.Mobile.Features.Welcome.WelcomePageViewModel;

namespace FenteVel.Mobile.UI.Feature.Welcome
{
    public class WelcomeModule : Mobile.Features.Welcome.WelcomeModule, IUiModule
    {
        public Definitions<NavigationDefinition> NavigationDefinitions { get; } = new();

        public Definitions<DialogDefinition> DialogDefinitions => null;

        public WelcomeModule()
        {
            DependencyDefinitions.AddTransient<WelcomePage>();

            NavigationDefinitions.AddNavigation<WelcomePage, WelcomePageViewModel>("Welcome");
        }
    }
}
