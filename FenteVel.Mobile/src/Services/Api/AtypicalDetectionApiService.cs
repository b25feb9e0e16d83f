/*
 * Sends a booking that is still being drafted to the server and returns the server's answer on
 * whether it is atypical, or null. As in every service here, the request is made on the client
 * that AuthorizeAsync, inherited from ApiServiceBase with the shared AuthenticationTokenState,
 * hands back.
 */
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Mobile.States;
using FenteVel.WebApi.Client.V1;

namespace FenteVel.Mobile.Services.Api;

public class AtypicalDetectionApiService : ApiServiceBase, IAtypicalDetectionApiService
{
    private readonly IAtypicalDetectionClient _atypicalDetectionClient;

    public AtypicalDetectionApiService(IAtypicalDetectionClient atypicalDetectionClient, AuthenticationTokenState authenticationTokenState)
        : base(authenticationTokenState)
    {
        _atypicalDetectionClient = atypicalDetectionClient;
    }

    public async Task<AtypicalDetectionResult?> IsAtypicalAsync(BookingCreateParameter bookingCreateParameter)
        => await (await AuthorizeAsync(_atypicalDetectionClient)).IsAtypical(bookingCreateParameter);
}
