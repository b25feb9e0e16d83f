/*
 * Copies a carpooling booking creation parameter into a new instance that keeps only the dates,
 * locations, seats, passenger and error fields, and sets both lists to null; a null input gives
 * null.
 */
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;

namespace FenteVel.Mobile.Helpers;

public static class CarpoolingBookingCreateParameterExtensions
{
    public static CarpoolingBookingCreateParameter? CreateLightObject(this CarpoolingBookingCreateParameter? carpoolingBookingCreateParameter)
    {
        if (carpoolingBookingCreateParameter is not null)
        {
            // Properties not listed keep the defaults of a new instance. ListParking and
            // ListBooking are set to null with the null-forgiving operator even though they are
            // declared non-nullable, so code reading the copy must not enumerate them.
            CarpoolingBookingCreateParameter carpoolingCleaned = new CarpoolingBookingCreateParameter
            {
                WarningDateOverlap = carpoolingBookingCreateParameter.WarningDateOverlap,
                BookingDatesError = carpoolingBookingCreateParameter.BookingDatesError,
                BookingDatesErrorMesssage = carpoolingBookingCreateParameter.BookingDatesErrorMesssage,
                IsBookingForCurrentPerson = carpoolingBookingCreateParameter.IsBookingForCurrentPerson,
                StartDate = carpoolingBookingCreateParameter.StartDate,
                StartLocationId = carpoolingBookingCreateParameter.StartLocationId,
                DestinationLocationId = carpoolingBookingCreateParameter.DestinationLocationId,
                
                // We don't clean all data, just data used into this app.
                Seats = carpoolingBookingCreateParameter.Seats,
                NotBefore = carpoolingBookingCreateParameter.NotBefore,
                PassengerPersonId = carpoolingBookingCreateParameter.PassengerPersonId,
                ListParking = null!,
                ListBooking = null!
            };

            return carpoolingCleaned;
        }

        return null;
    }
}
