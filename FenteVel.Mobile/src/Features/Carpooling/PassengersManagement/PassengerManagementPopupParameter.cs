using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;

namespace FenteVel.Mobile.Features.Carpooling.PassengersManagement;

/// <summary>
/// The carpool request to answer and the driver's booking it was made on.
/// </summary>
public class PassengerManagementPopupParameter
{
    public PassengerManagementPopupParameter(CarpoolingBooking carpoolingBooking, Booking booking)
    {
        CarpoolingBooking = carpoolingBooking;
        Booking = booking;
    }

    public Booking Booking { get; }

    public CarpoolingBooking CarpoolingBooking { get; }
}
