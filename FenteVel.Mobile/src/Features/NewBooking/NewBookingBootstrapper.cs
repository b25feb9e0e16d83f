/*
 * Registers six booking-flow view models as transient in the Microsoft dependency injection
 * service collection, so each resolution builds a fresh instance and none of them is shared
 * between screens.
 */
using FenteVel.Mobile.Features.NewBooking.CarpoolingOptions;
using FenteVel.Mobile.Features.NewBooking.ErrorDialogs;
using FenteVel.Mobile.Features.NewBooking.LocationSelection;
using FenteVel.Mobile.Features.NewBooking.VehiclePlanning;
using DaldeZo.Library.Mobile.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;

namespace FenteVel.Mobile.Features.NewBooking
{
    public class NewBookingBootstrapper: IFeatureBootstrapper
    {
        /// <summary>
        /// Virtual so a derived bootstrapper can replace or extend the registration set; an
        /// override that still needs these entries must call the base method.
        /// </summary>
        public virtual void RegisterFeature(IServiceCollection services)
        {
            services.AddTransient<CreateVehiclePlanningAlertPopupViewModel>();
            services.AddTransient<EmptyDestinationWarningPopupViewModel>();
            services.AddTransient<MissingDriverLicensePopupViewModel>();
            services.AddTransient<NewBookingCarpoolingOptionsPageViewModel>();
            services.AddTransient<OnDemandBookingCarpoolingOptionsPageViewModel>();
            services.AddTransient<VehicleCellViewModel>();
        }
    }
}
