/*
 * Makes the menu feature module usable from the UI by registering the menu page for dependency
 * creation and for navigation, and it declares no dialogs.
 */
using FenteVel.Mobile.Features.Menu;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Model;
using DaldeZo.Library.Mobile.Model.Collections;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.UI.Helpers;
using DaldeZo.Library.Mobile.UI.Module;

namespace FenteVel.Mobile.UI.Feature.Menu
{
    public class MenuModule : FenteVel.Mobile.Features.Menu.MenuModule, IUiModule
    {
        /// <summary>
        /// Filled in the constructor with one entry that pairs the menu page and its view model.
        /// </summary>
        public Definitions<NavigationDefinition> NavigationDefinitions { get; } = new Definitions<NavigationDefinition>();

        /// <summary>
        /// Null, because the menu declares no dialogs.
        /// </summary>
        public Definitions<DialogDefinition> DialogDefinitions => null;

        public MenuModule()
        {
            // Registered as transient in the inherited dependency definitions, so each request
            // yields a new page instance.
            DependencyDefinitions.AddTransient<MenuPage>();
            // The key is nameof(Menu), which evaluates to the string "Menu".
            NavigationDefinitions.AddNavigation<MenuPage, MenuPageViewModel>(nameof(Menu));
        }
    }
}
