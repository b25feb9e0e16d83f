/*
 * Registers the bookings feature's pages and popups as transient services with the dependency
 * injection container, so each resolution creates a new instance.
 */
using FenteVel.Mobile.UI.Feature.Bookings.Assistant;
using FenteVel.Mobile.UI.Feature.Bookings.CurrentBooking;
using FenteVel.Mobile.UI.Feature.Bookings.NeighboringBookings;
using FenteVel.Mobile.UI.Feature.Bookings.NextBookings.ModifyNextBooking;
using FenteVel.Mobile.UI.Feature.Bookings.NextBookings.NextBooking;
using FenteVel.Mobile.UI.Feature.Bookings.PreviousBookings;
using FenteVel.Mobile.UI.Feature.Bookings.PreviousBookings.PreviousBooking;
using DaldeZo.Library.Mobile.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;


namespace FenteVel.Mobile.UI.Feature.Bookings;

public class BookingsBootstrapper : IFeatureBootstrapper
{

    /// <summary>
    /// It only adds registrations and resolves nothing, so it must run before the container is
    /// built. Registering a type twice adds a second descriptor, and single resolution returns the
    /// last one.
    /// </summary>
    public void RegisterFeature(IServiceCollection services)
    {
        // A transient lifetime means each page request gets a fresh page, so no page state carries
        // over between uses.
        services.AddTransient<BookingAccessPage>();
        services.AddTransient<BookingsPage>();
        services.AddTransient<PreviousBookingsPage>();
        services.AddTransient<PreviousBookingPage>();

        services.AddTransient<NextBookingPage>();
        services.AddTransient<ModifyNextBookingPage>();

        services.AddTransient<AssistantBookingsPage>();
        services.AddTransient<CancelAssistedBookingPopup>();

        services.AddTransient<LocationDescriptionPopup>();
        services.AddTransient<NeighboringBookingsPopup>();
    }

}
