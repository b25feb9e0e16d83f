/*
 * Forwards car-sharing session setup and booking start and stop confirmations to the QuanoNo
 * client after authorizing it through the base class with the authentication token state.
 * Arguments go through as given, so optional values the caller leaves out keep their defaults.
 */
using FenteVel.Mobile.States;
using FenteVel.WebApi.Client.V1.Services;
using TalraLor.BusinessObject;

namespace FenteVel.Mobile.Services.Api;

public class QuanoNoApiService : ApiServiceBase, IQuanoNoApiService
{
    private readonly IQuanoNoClient _quanoNoClient;

    public QuanoNoApiService(IQuanoNoClient quanoNoClient, AuthenticationTokenState authenticationTokenState)
        : base(authenticationTokenState)
    {
        _quanoNoClient = quanoNoClient;
    }

    public async Task<string> InitializeCarSharingSession(string sessionRequestToken, Guid vehicleId)
        => await (await AuthorizeAsync(_quanoNoClient)).InitializeCarSharingSession(sessionRequestToken, vehicleId);

    /// <summary>
    /// StartBooking maps to the client's ConfirmStartBooking, and StopBooking below maps to
    /// ConfirmStopBooking with isTimeout false unless the caller sets it; informations may stay
    /// null.
    /// </summary>
    public async Task StartBooking(string housingNumber, string bookingCode, DateTime requestDate,
        List<HousingInformation>? informations = null)
        => await (await AuthorizeAsync(_quanoNoClient)).ConfirmStartBooking(housingNumber, bookingCode, requestDate, informations);

    public async Task StopBooking(string housingNumber, string bookingCode, DateTime requestDate, bool isTimeout = false,
        List<HousingInformation>? informations = null)
        => await (await AuthorizeAsync(_quanoNoClient)).ConfirmStopBooking(housingNumber, bookingCode, requestDate, isTimeout, informations);
}
