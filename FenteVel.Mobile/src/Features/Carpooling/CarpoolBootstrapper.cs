/*
 * Registers the carpooling view models in the dependency injection container, each as transient.
 * Every resolution builds a new instance, so two pages or popups of the same kind never share
 * state. The groups cover searching and requesting a ride, the user's own requests, and a driver's
 * passengers.
 */
using FenteVel.Mobile.Features.Carpooling.CarpoolConfirmation;
using FenteVel.Mobile.Features.Carpooling.CarpoolEdition;
using FenteVel.Mobile.Features.Carpooling.CarpoolingAssistant;
using FenteVel.Mobile.Features.Carpooling.CarpoolRequestsListing;
using FenteVel.Mobile.Features.Carpooling.CarpoolSearch;
using FenteVel.Mobile.Features.Carpooling.Controls;
using FenteVel.Mobile.Features.Carpooling.PassengersManagement;
using Microsoft.Extensions.DependencyInjection;
using DaldeZo.Library.Mobile.DependencyInjection;

namespace FenteVel.Mobile.Features.Carpooling
{
    /// <summary>
    /// Registers the carpooling view models as transient, so each page and popup gets its own
    /// request. Virtual so the UI bootstrapper adds its pages.
    /// </summary>
    public class CarpoolBootstrapper : IFeatureBootstrapper
    {
        /// <summary>
        /// An override that does not call this base method leaves all these types unregistered. If
        /// a type is registered twice, a single resolution gets the last registration.
        /// </summary>
        public virtual void RegisterFeature(IServiceCollection services)
        {
            // Search for a ride and request it
            services.AddTransient<CarpoolingAssistedPersonSelectionPageViewModel>();
            services.AddTransient<CarpoolSearchPageViewModel>();
            services.AddTransient<CarpoolSearchCalendarTimePickerPageViewModel>();
            services.AddTransient<CarpoolSelectionPageViewModel>();
            services.AddTransient<CarpoolConfirmationPageViewModel>();

            // The user's requests
            services.AddTransient<NextCarpoolRequestsViewModel>();
            // Injected into PreviousBookingsPageViewModel, so each history page gets its own
            // carpool tab.
            services.AddTransient<PreviousCarpoolRequestsViewModel>();
            services.AddTransient<NextCarpoolRequestsCollectionViewModel>();
            services.AddTransient<PreviousCarpoolRequestsCollectionViewModel>();
            services.AddTransient<AssistedCarpoolRequestsCollectionViewModel>();
            services.AddTransient<AssistedCarpoolRequestsPageViewModel>();
            // Cell view models are transient too, so every cell resolved gets its own instance.
            services.AddTransient<CarpoolRequestCellViewModel>();
            services.AddTransient<CarpoolDetailPageViewModel>();
            // Popups get a fresh view model each time they are opened through the container.
            services.AddTransient<EditCarpoolingBookingPopupViewModel>();
            services.AddTransient<CancelCarpoolRequestPopupViewModel>();

            // The driver's passengers
            services.AddTransient<PassengersManagementPageViewModel>();
            // A single passenger popup does not share state with the management page that opens
            // it.
            services.AddTransient<PassengerManagementPopupViewModel>();
            services.AddTransient<AddPassengerPopupViewModel>();
        }
    }
}
