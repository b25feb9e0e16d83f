/*
 * Registers the vehicle feature's view models with the dependency injection container, each as
 * transient, so every resolution yields a new instance rather than a shared one.
 */
using FenteVel.Mobile.Features.Bookings;
using FenteVel.Mobile.Features.Vehicle.Connecting;
using FenteVel.Mobile.Features.Vehicle.Description;
using FenteVel.Mobile.Features.Vehicle.Options;
using FenteVel.Mobile.Features.VehicleOpening;
using FenteVel.Mobile.Managers;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using DaldeZo.Library.Mobile.DependencyInjection;
using FenteVel.Mobile.Features.VehicleAutonomy;

namespace FenteVel.Mobile.Features.Vehicle
{
    public class VehicleBootstrapper : IFeatureBootstrapper
    {
        /// <summary>
        /// Virtual so a derived bootstrapper can change the set; entries added here are only
        /// resolvable from a provider built after this call.
        /// </summary>
        public virtual void RegisterFeature(IServiceCollection services)
        {
            services.AddTransient<AutonomyViewModel>();
            services.AddTransient<BookingVehicleConnectingViewModel>();
            services.AddTransient<VehicleConnectingViewModel>();
            services.AddTransient<VehicleDescriptionViewModel>();
            services.AddTransient<BookingOpeningViewModel>();
            // VehicleOpeningViewModel takes a VehicleAccessManager in its constructor, so that
            // type must also be resolvable from the same container.
            services.AddTransient<VehicleOpeningViewModel>();
            services.AddTransient<VehicleOptionsViewModel>();
            services.AddTransient<VehicleOptionCellViewModel>();
        }
    }
}
