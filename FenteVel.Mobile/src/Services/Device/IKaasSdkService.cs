/*
 * Wraps a vehicle-access SDK behind awaitable calls, most of which return a bool result. Nullable
 * returns, such as the door lock state, the selected key or the vehicle data, allow a result other
 * than a plain value.
 */
using System.Threading.Tasks;
using FenteVel.Mobile.Model;

namespace FenteVel.Mobile.Services.Device;

public interface IKaasSdkService
{
    /// <summary>
    /// This is a synchronous property, unlike the awaitable IsConnected and IsSessionOpened checks.
    /// </summary>
    bool IsSdkInitialized { get; }

    /// <summary>
    /// Because the result is nullable, a third outcome besides locked or unlocked is possible.
    /// </summary>
    Task<bool?> AreVehicleDoorsLocked();

    Task<bool> CloseSession();

    Task<bool> ConnectToVehicle();

    /// <summary>
    /// The token is sent to IQuanoNoApiService.InitializeCarSharingSession, and the returned string
    /// is passed to OpenSession.
    /// </summary>
    Task<string?> CreateSessionRequestToken();

    Task<bool> Disconnect();

    Task<bool> EnableImmobilizer();

    Task<string?> GetSelectedVirtualKey();

    Task<KaasVehicleData?> GetVehicleData();

    Task<bool> InitKaasSdk();

    Task<bool> IsConnected();

    Task<bool> IsSessionOpened();

    Task<bool> LockVehicle();

    Task<bool> OpenSession(string openSessionToken);
    Task<bool> ScanForVehicle();
    Task SelectVirtualKey(string virtualKeyId);

    Task<bool> UnlockVehicle();
}
