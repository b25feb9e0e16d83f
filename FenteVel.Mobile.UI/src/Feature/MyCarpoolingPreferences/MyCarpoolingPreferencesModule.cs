/*
 * Adds UI registrations to the shared carpooling preferences module: the constructor registers the
 * page in the inherited dependency definitions and maps a navigation name to the page and its view
 * model.
 */
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Model;
using DaldeZo.Library.Mobile.Model.Collections;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.UI.Helpers;
using DaldeZo.Library.Mobile.UI.Module;

namespace FenteVel.Mobile.UI.Feature.MyCarpoolingPreferences
{
    public class MyCarpoolingPreferencesModule : Mobile.Features.MyCarpoolingPreferences.MyCarpoolingPreferencesModule, IUiModule
    {
        public Definitions<NavigationDefinition> NavigationDefinitions { get; } = new Definitions<NavigationDefinition>();

        public MyCarpoolingPreferencesModule()
        {
            base.DependencyDefinitions.AddTransient<MyCarpoolingPreferencesPage>();

            // The string "MyCarpoolingPreferences" is the name this page and view model pair is
            // registered under.
            NavigationDefinitions.AddNavigation<MyCarpoolingPreferencesPage, Mobile.Features.MyCarpoolingPreferences.MyCarpoolingPreferencesPageViewModel>("MyCarpoolingPreferences");
        }
        /// <summary>
        /// This property returns null rather than an empty collection, so any code reading it must
        /// handle null.
        /// </summary>
        public Definitions<DialogDefinition> DialogDefinitions => null;
    }
}
