/*
 * Extends the shared carpooling bootstrapper by adding the carpooling UI pages and popups to the
 * dependency-injection container. Each is registered as transient, so every resolution builds a
 * fresh view instead of reusing one.
 */
using FenteVel.Mobile.Features.Carpooling.PassengersManagement;
using FenteVel.Mobile.UI.Feature.Carpooling.CarpoolConfirmation;
using FenteVel.Mobile.UI.Feature.Carpooling.CarpoolEdition;
using FenteVel.Mobile.UI.Feature.Carpooling.CarpoolingAssistant;
using FenteVel.Mobile.UI.Feature.Carpooling.CarpoolRequestsListing;
using FenteVel.Mobile.UI.Feature.Carpooling.CarpoolSearch;
using FenteVel.Mobile.UI.Feature.Carpooling.Controls;
using FenteVel.Mobile.UI.Feature.Carpooling.PassengersManagement;
using Microsoft.Extensions.DependencyInjection;

namespace FenteVel.Mobile.UI.Feature.Carpooling
{
    public class CarpoolBootstrapper : Features.Carpooling.CarpoolBootstrapper
    {
        public override void RegisterFeature(IServiceCollection services)
        {
            // The base registrations run first, and the UI types are added on top of whatever that
            // call puts into the collection.
            base.RegisterFeature(services);

            services.AddTransient<CarpoolSearchPage>();
            services.AddTransient<CarpoolSelectionPage>();
            services.AddTransient<CarpoolConfirmationPage>();
            services.AddTransient<PassengersManagementPage>();
            services.AddTransient<PassengerManagementPopup>();
            // Inside this namespace the prefix resolves to the child UI namespace, which picks
            // this popup without ambiguity even though two PassengersManagement namespaces are
            // imported.
            services.AddTransient<PassengersManagement.AddPassengerPopup>();
            services.AddTransient<CarpoolDetailPage>();
            services.AddTransient<EditCarpoolingBookingPopup>();
            services.AddTransient<CancelCarpoolRequestPopup>();
            services.AddTransient<CarpoolingAssistedPersonSelectionPage>();
            services.AddTransient<AssistedCarpoolRequestsPage>();
        }
    }
}
