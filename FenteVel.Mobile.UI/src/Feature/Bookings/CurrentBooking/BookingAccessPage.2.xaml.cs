namespace FenteVel.Mobile.UI.Feature.Bookings.CurrentBooking
{
    using FenteVel.Mobile.Features.Bookings.CurrentBooking;
    using FenteVel.Mobile.Features.VehicleAutonomy;
    using FenteVel.Mobile.Features.Vehicle.Connecting;
    using FenteVel.Mobile.Features.VehicleOpening;
    using FenteVel.Mobile.Features.Vehicle.Options;
    using FenteVel.Mobile.UI.Control.Page;

    /// <summary>
    /// Encapsule la localisation et l'ouverture du véhicule dans le cadre de l'entrée dans la location
    /// </summary>
    public partial class BookingAccessPage : AccessPage
    {

    }
}
