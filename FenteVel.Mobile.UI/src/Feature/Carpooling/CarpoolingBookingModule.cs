/*
 * Extends the shared carpooling booking module with the pages for declaring absent passengers and
 * for a successful carpool request. Each page is registered as a transient dependency and bound to
 * its view model under a navigation route name. The module also exposes dialog and navigation
 * definition collections, and adds no dialog here.
 */
using FenteVel.Mobile.Features.Carpooling.CarpoolConfirmation;
using FenteVel.Mobile.Features.Carpooling.CarpoolingAssistant;
using FenteVel.Mobile.Features.Carpooling.PassengersManagement;
using FenteVel.Mobile.UI.Feature.Carpooling.CarpoolConfirmation;
using FenteVel.Mobile.UI.Feature.Carpooling.CarpoolingAssistant;
using FenteVel.Mobile.UI.Feature.Carpooling.PassengersManagement;
using DaldeZo.Library.Mobile.Device.Xamarin;
using DaldeZo.Library.Mobile.Model;
using DaldeZo.Library.Mobile.Model.Collections;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.UI.Helpers;
using DaldeZo.Library.Mobile.UI.Module;
using static DaldeZo.Library.Mobile.Helpers.DefinitionsExtensions;

namespace FenteVel.Mobile.UI.Feature.Carpooling
{
    public class CarpoolingBookingModule : Features.Carpooling.CarpoolingBookingModule, IUiModule, IDefinition
    {
        public CarpoolingBookingModule()
        {
            DependencyDefinitions.AddTransient<AbsentPassengersDeclarationPage>();
            DependencyDefinitions.AddTransient<CarpoolRequestSuccessPage>();

            // Route keys are plain strings, so navigating by name needs the exact text:
            // "CarpoolRequestSuccess" opens CarpoolRequestSuccessPage with
            // CarpoolRequestSuccessPageViewModel.
            NavigationDefinitions.AddNavigation<AbsentPassengersDeclarationPage, AbsentPassengersDeclarationPageViewModel>("AbsentPassengersDeclaration");
            NavigationDefinitions.AddNavigation<CarpoolRequestSuccessPage, CarpoolRequestSuccessPageViewModel>("CarpoolRequestSuccess");
        }
        /// <summary>
        /// Auto-property initializers run before the constructor body, so NavigationDefinitions
        /// already exists when the constructor adds routes to it.
        /// </summary>
        public Definitions<DialogDefinition> DialogDefinitions { get; } = new Definitions<DialogDefinition>();
        public Definitions<NavigationDefinition> NavigationDefinitions { get; } = new Definitions<NavigationDefinition>();
    }
}
