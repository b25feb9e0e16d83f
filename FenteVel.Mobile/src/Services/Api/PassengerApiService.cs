/*
 * Carries carpool passenger actions to the server. It covers requesting, accepting, refusing,
 * editing and cancelling a passenger's seats, adding passengers, declaring absences and checking
 * for overlap with a booking. Each method forwards its arguments unchanged to the client
 * AuthorizeAsync returns, and any error reaches the caller.
 */
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Mobile.States;
using FenteVel.WebApi.Client.V1;

namespace FenteVel.Mobile.Services.Api;

public class PassengerApiService : ApiServiceBase, IPassengerApiService
{
    private readonly IPassengerClient _passengerClient;

    public PassengerApiService(IPassengerClient passengerClient, AuthenticationTokenState authenticationTokenState)
        : base(authenticationTokenState)
    {
        _passengerClient = passengerClient;
    }

    /// <summary>
    /// Accept, refuse and edit each send the passenger id together with a seat count.
    /// </summary>
    public async Task AcceptPassenger(Guid passengerId, int seats)
        => await (await AuthorizeAsync(_passengerClient)).AcceptPassenger(passengerId, seats);

    public async Task AddPassenger(Passenger passenger)
        => await (await AuthorizeAsync(_passengerClient)).AddPassenger(passenger);

    public async Task AddPassengerToBooking(CarpoolingBooking carpoolingBooking)
        => await (await AuthorizeAsync(_passengerClient)).AddPassengerToBooking(carpoolingBooking);

    /// <summary>
    /// The comment is sent along with the cancellation of the passenger's request.
    /// </summary>
    public async Task CancelRequest(Guid passengerId, string comment)
        => await (await AuthorizeAsync(_passengerClient)).CancelPassengerRequest(passengerId, comment);

    /// <summary>
    /// The server's bool is returned as it is.
    /// </summary>
    public async Task<bool> CheckOverlapForCarpoolAndBooking(Passenger passenger)
        => await (await AuthorizeAsync(_passengerClient)).CheckOverlapForCarpoolAndBooking(passenger);

    /// <summary>
    /// The client method called is SetAbsentListPassenger, given the booking id and the ids of the
    /// absent passengers.
    /// </summary>
    public async Task DeclareAbsentPassengers(Guid bookingId, List<Guid> absentPassengersIds)
        => await (await AuthorizeAsync(_passengerClient)).SetAbsentListPassenger(bookingId, absentPassengersIds);

    public async Task EditPassenger(Guid passengerId, int seats)
        => await (await AuthorizeAsync(_passengerClient)).EditPassenger(passengerId, seats);

    public async Task RefusePassenger(Guid passengerId, int seats)
        => await (await AuthorizeAsync(_passengerClient)).RefusePassenger(passengerId, seats);

    public async Task UpdatePassengerRequest(Guid passengerId, string passengerComment, int seatsNumber)
        => await (await AuthorizeAsync(_passengerClient)).UpdatePassengerRequest(passengerId, passengerComment, seatsNumber);
}
