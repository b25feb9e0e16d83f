/*
 * Exchanges HousingVirtualKeyMessage items with the server through IODEClient. It fetches them for
 * a booking code or a vehicle id, confirms one by its int id and posts a raw message. Calls run on
 * the client AuthorizeAsync returns.
 */
using FenteVel.Mobile.States;
using FenteVel.WebApi.Client.V1.Services;
using TalraLor.BusinessObject;

namespace FenteVel.Mobile.Services.Api;

public class OdeApiService : ApiServiceBase, IOdeApiService
{
    private readonly IODEClient _odeClient;

    public OdeApiService(IODEClient odeClient, AuthenticationTokenState authenticationTokenState)
        : base(authenticationTokenState)
    {
        _odeClient = odeClient;
    }

    public async Task ConfirmOdeMessage(int messageId)
        => await (await AuthorizeAsync(_odeClient)).ConfirmODEMessage(messageId);

    public async Task<HousingVirtualKeyMessage?> GetOdeMessagesForBooking(string bookingCode)
        => await (await AuthorizeAsync(_odeClient)).GetODEMessagesForBooking(bookingCode);

    public async Task<List<HousingVirtualKeyMessage>> GetOdeMessagesForVehicle(Guid vehicleId)
        => await (await AuthorizeAsync(_odeClient)).GetODEMessagesFromVehicleId(vehicleId);

    /// <summary>
    /// The client takes a list of messages, so the single byte array is sent as a one-item list.
    /// </summary>
    public async Task PostOdeMessage(byte[] message)
        => await (await AuthorizeAsync(_odeClient)).PostODEMessages(new List<byte[]> { message });
}
