/*
 * Adds the UI's carpooling-option pages and its subscriber-picker, missing-driver-licence and
 * vehicle-planning-alert popups to the service collection, after the inherited new-booking
 * registration has run.
 */
using Microsoft.Extensions.DependencyInjection;
using FenteVel.Mobile.UI.Feature.NewBooking.CarpoolingOptions;
using FenteVel.Mobile.UI.Feature.NewBooking.BookingAssistant;
using FenteVel.Mobile.UI.Feature.NewBooking.ErrorDialogs;
using FenteVel.Mobile.UI.Feature.NewBooking.VehiclePlanning;

namespace FenteVel.Mobile.UI.Feature.NewBooking
{
    public class NewBookingBootstrapper : Features.NewBooking.NewBookingBootstrapper
    {
        public override void RegisterFeature(IServiceCollection services)
        {
            // Base registrations run first, so this override only adds entries on top of them.
            base.RegisterFeature(services);

            // With a transient lifetime, every resolve creates a new page or popup, so no view
            // state carries over from one opening to the next.
            services.AddTransient<NewBookingCarpoolingOptionsPage>();
            services.AddTransient<NewOnDemandBookingCarpoolingOptionsPage>();
            services.AddTransient<SubscriberPickerPopup>();
            services.AddTransient<MissingDriverLicensePopup>();
            services.AddTransient<CreateVehiclePlanningAlertPopup>();
        }
    }
}
