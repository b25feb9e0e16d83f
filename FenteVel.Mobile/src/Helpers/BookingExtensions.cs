/*
 * Extension methods that derive values and flags from a Booking: carpooling seats, itinerary type,
 * pending date changes, imminence, duration limits, a priced amount and a map location. Most
 * methods accept a null booking and then return false or a default, but GetItineraryType,
 * IsBookingCreatorDifferentThanBookingDriver, IsCarpoolingAndHasConfirmedPassengers, the
 * pending-date checks, IsImminent, IsMaxBookingDurationPassed and IsPastBooking read members
 * directly and need a non-null booking. The location lookup uses the vehicle's own coordinates
 * first and falls back to the booking's parking.
 */
using FenteVel.BusinessObject;
using FenteVel.Entities;
using FenteVel.Mobile.Features.Bookings;
using TalraLor.BusinessObject.HousingTypeExtensions;
using TalraLor.Entities;
using DaldeZo.Library.Mobile.Model.Mathematics;
using DaldeZo.Library.Mobile.Model.Money;
using Pantheon.BusinessObject;

namespace FenteVel.Mobile.Helpers;

public static class BookingExtensions
{
    public static int GetAvailableSeatsNumberForCarpooling(this Booking booking)
    {
        // The cast applies to Seats before one is subtracted, so any null along the chain gives 0
        // through the null-coalescing operator; 5 seats gives 4, and 0 seats gives -1.
        return (int?) booking?.Vehicle?.Registration?.Seats - 1 ?? 0;
    }
    
    public static ItineraryType GetItineraryType(this Booking booking)
    {
        // A round trip splits on whether a Destination object is loaded, unlike HasDestination,
        // which also accepts a bare DestinationLocationId; any other sharing mode throws.
        return booking.CarSharingMode switch
        {
            VehicleCarSharingModeEnum.OneWay => ItineraryType.OneWay,
            VehicleCarSharingModeEnum.RoundTrip => booking.Destination == null ? ItineraryType.RoundTrip : ItineraryType.RoundTripWithDestination,
            _ => throw new ArgumentOutOfRangeException()
        };
    }

    public static bool HasDestination(this Booking booking)
    {
        return booking?.Destination != null || booking?.DestinationLocationId != null;
    }

    public static bool IsBookingCreatorDifferentThanBookingDriver(this Booking booking)
    {
        // Without a Person or a CreatedBy value there is nothing to compare, so the booking counts
        // as created by its driver.
        if (booking.Person != null && booking.CreatedBy.HasValue)
        {
            return booking.CreatedBy.Value != booking.Person.Id;
        }
        return false;
    }

    public static bool IsBookingQuanoNoTallatra(this Booking booking)
    {
        return booking != null && booking.Vehicle?.HousingType == HousingTypeEntityEnum.QuanoNoTallatra ;
    }

    public static bool IsCarpoolingAndHasConfirmedPassengers(this Booking booking)
    {
        // Only passengers in the Accepted state count, and Passengers must not be null.
        return booking.IsCarpooling && booking.Passengers.Any(p => p.Status == PassengerStatus.Accepted);
    }
    
    public static bool IsEndDatePendingConfirmation(this Booking booking)
    {
        if (booking.IsPendingDates && booking.PendingTheoreticalEndDateLocal is not null)
        {
            // A pending end date counts only when it differs from the current theoretical end
            // date, so re-sending the same date is not reported as pending.
            return !booking.PendingTheoreticalEndDateLocal.Equals(booking.TheoreticalEndDateLocal);
        }
        return false;
    }

    public static bool IsImminent(this Booking booking)
    {
        // Start minus now turns negative once the start has passed, so an ongoing booking stays
        // imminent; with ToleranceDelay 15, a start 10 minutes away gives true and one 20 minutes
        // away gives false.
        return !booking.Status.HasPassed() && booking.ExpectedTheoreticalStartDateUniversal - DateTime.UtcNow < TimeSpan.FromMinutes(booking.ToleranceDelay);
    }

    /// <summary>
    /// The keys of the vehicle are picked up from, and put back into, a key cabinet.
    /// </summary>
    public static bool IsKeyCabinet(this Booking booking)
    {
        // A null booking or vehicle makes the left side null, which never equals KeyCabinet, so
        // the result is false.
        return booking?.Vehicle?.HousingType.GetCategoryType() == CategoryType.KeyCabinet;
    }

    public static bool IsMaintenance(this Booking booking)
    {
        return booking?.Type is BookingType.Maintenance or BookingType.RecurrentMaintenance;
    }

    public static bool IsMaxBookingDurationPassed(this Booking booking)
    {
       int? maxBookingDurationDays = booking.Contract?.Organization?.BookingMaximumDuration;
        
        // Start date and now are both local times; with a 30-day limit and a start on the 1st at
        // 09:00, this becomes true on the 31st at 09:00. No organization limit means never passed.
        return maxBookingDurationDays != null && booking.TheoreticalStartDateLocal.AddDays(maxBookingDurationDays.Value) <= DateTime.Now;
    }
    
    public static bool IsPastBooking(this Booking booking)
    {
        return booking.Status is BookingStatus.Refused or BookingStatus.Completed;
    }

    public static bool IsReturnDatePendingConfirmation(this Booking booking)
    {
        if (booking.IsPendingDates && booking.PendingTheoreticalReturnDateLocal is not null)
        {
            // The pending return date is compared with ReturnDate, not with a theoretical return
            // date.
            return !booking.PendingTheoreticalReturnDateLocal.Equals(booking.ReturnDate);
        }
        return false;
    }

    public static bool IsStartDatePendingConfirmation(this Booking booking)
    {
        if (booking.IsPendingDates && booking.PendingTheoreticalStartDateLocal is not null)
        {
            return !booking.PendingTheoreticalStartDateLocal.Equals(booking.TheoreticalStartDateLocal);
        }
        return false;
    }

    public static MoneyPrice ToTheoreticalMoneyPrice(this Booking booking, Managers.ICustomerManager customerManager)
    {
        if (booking == null)  throw new ArgumentNullException(nameof(booking));
        if (customerManager == null)  throw new ArgumentNullException(nameof(customerManager));

        // The currency comes from the current customer in the manager's state, not from the
        // booking, so a customer must be loaded before calling.
        Customer? customer = customerManager.State?.Value;
        if(customer == null)  throw new InvalidOperationException($"Customer is needed");

        // Currency types without a mapping in ToCurrency become Currency.Unknown.
        return new MoneyPrice(booking.TheoreticalPrice, customer.CurrencyType.ToCurrency());
    }

    #region Location

    public static bool TryGetVehicleOrParkingLocation(this Booking booking, out GeographicalLocation geographicalLocation, out string? name)
    {
        if (booking != null)
        {
            // The || short-circuits, so the parking is only consulted when the vehicle has no
            // coordinates, and the second call then overwrites both out values.
            return booking.TryGetVehicleLocation(out geographicalLocation, out name)
                   || booking.TryGetParkingLocation(out geographicalLocation, out name);
        }
        geographicalLocation = default;
        name = null;
        return false;
    }

    private static bool TryGetParkingLocation(this Booking booking, out GeographicalLocation geographicalLocation, out string? parkingName)
    {
        Parking? parking = booking?.Parking;
        if (parking != null)
        {
            return parking.TryGetLocation(out geographicalLocation, out parkingName);
        }
        geographicalLocation = default;
        parkingName = null;
        return false;
    }

    private static bool TryGetVehicleLocation(this Booking booking, out GeographicalLocation geographicalLocation, out string? vehicleName)
    {
        Vehicle? vehicle = booking?.Vehicle;
        // Both coordinates are required; a vehicle with only one of them yields no location.
        if (vehicle?.Latitude is null || vehicle.Longitude is null)
        {
            geographicalLocation = default;
            vehicleName = null;
            return false;
        }
        
        vehicleName = vehicle.GetFormattedName();
        // Stored latitude and longitude are treated as degrees.
        Angle latitude = new(vehicle.Latitude.Value, AngleUnit.Degree);
        Angle longitude = new(vehicle.Longitude.Value, AngleUnit.Degree);
        geographicalLocation = new(latitude, longitude);
        return true;
    }

    #endregion
}
