/*
 * Sends a new BookingParameter to the server on the client AuthorizeAsync returns; nothing comes
 * back.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.States;
using FenteVel.WebApi.Client.V1;

namespace FenteVel.Mobile.Services.Api;

public class BookingParameterApiService : ApiServiceBase, IBookingParameterApiService
{
    private readonly IBookingParameterClient _bookingParameterClient;

    public BookingParameterApiService(IBookingParameterClient bookingParameterClient, AuthenticationTokenState authenticationTokenState)
        : base(authenticationTokenState)
    {
        _bookingParameterClient = bookingParameterClient;
    }

    /// <summary>
    /// Any failure from the client reaches the caller as an exception; nothing is caught here.
    /// </summary>
    public async Task CreateBookingParameter(BookingParameter bookingParameter)
        => await (await AuthorizeAsync(_bookingParameterClient)).CreateBookingParameter(bookingParameter);
}
