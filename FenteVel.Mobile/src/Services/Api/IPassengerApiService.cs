using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using FenteVel.BusinessObject;

namespace FenteVel.Mobile.Services.Api;

/// <summary>
/// Client contract for carpooling passengers and their seat requests.
/// </summary>
public interface IPassengerApiService
{
    /// <summary>
    /// The seat count is sent along with the passenger id, together with accepting the request.
    /// </summary>
    Task AcceptPassenger(Guid passengerId, int seats);

    /// <summary>
    /// Add a new passenger
    /// </summary>
    /// <param name="passenger"></param>
    /// <returns></returns>
    Task AddPassenger(Passenger passenger);
    /// <summary>
    /// Uses the full carpooling booking type because the name is ambiguous with other Booking types
    /// in this namespace set.
    /// </summary>
    Task AddPassengerToBooking(BusinessObject.BookingManagement.CarpoolingBooking carpoolingBooking);

    /// <summary>
    /// The comment is sent together with the cancellation.
    /// </summary>
    Task CancelRequest(Guid passengerId, string comment);

    /// <summary>
    /// Check overlap for carpool and booking
    /// </summary>
    /// <param name="passenger"></param>
    /// <returns></returns>
    Task<bool> CheckOverlapForCarpoolAndBooking(Passenger passenger);

    /// <summary>
    /// Marks the listed passengers of the booking as absent all at once.
    /// </summary>
    Task DeclareAbsentPassengers(Guid bookingId, List<Guid> absentPassengersIds);

    /// <summary>
    /// Changes the number of seats for the passenger.
    /// </summary>
    Task EditPassenger(Guid passengerId, int seats);

    /// <summary>
    /// The seat count is sent along with the refusal, just as it is when accepting.
    /// </summary>
    Task RefusePassenger(Guid passengerId, int seats);

    /// <summary>
    /// Updates both the comment and the seat count in one call.
    /// </summary>
    Task UpdatePassengerRequest(Guid passengerId, string passengerComment, int seatsNumber);
}
