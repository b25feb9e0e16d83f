/*
 * Adds the UI-side registrations to the shared main module: the main page is registered for
 * dependency injection and mapped to its view model under the "Main" navigation key.
 */
using FenteVel.Mobile.Features.Main;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Model;
using DaldeZo.Library.Mobile.Model.Collections;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.UI.Helpers;
using DaldeZo.Library.Mobile.UI.Module;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Feature.Main
{
    public class MainModule : Features.Main.MainModule, IUiModule
    {
        public Definitions<NavigationDefinition> NavigationDefinitions { get; } = new Definitions<NavigationDefinition>();

        public MainModule()
        {
            DependencyDefinitions.AddTransient<MainPage>();

            NavigationDefinitions.AddNavigation<MainPage, MainPageViewModel>("Main");
        }

        /// <summary>
        /// This module supplies no dialog definitions, so this is null.
        /// </summary>
        public Definitions<DialogDefinition> DialogDefinitions => null;
    }
}
