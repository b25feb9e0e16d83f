/*
 * Keeps one SignalR hub connection and turns the hub's pushed messages into plain .NET events.
 * ConnectAsync and DisconnectAsync share a single-slot semaphore, so only one of them builds,
 * starts, stops or disposes the connection at a time. ConnectIfNeededAsync calls ConnectAsync only
 * when the state isn't Connected. Each connection reads the token afresh through GetTokenAsync,
 * and its Closed callback and hub handler feed Disconnected and the per-kind events.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.States;
using FenteVel.WebApi.Route;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.Configuration;

namespace FenteVel.Mobile.Services.Api;

/// <summary>
/// Realtime link to the application hub ({FenteVel:WebApiUrl}/hub/application), opened with the
/// token of the authentication state. The server sends "HubEvent" with a <see cref="HubEvent"/> and
/// the id it concerns (a booking or a vehicle); each value raises the event of the same meaning.
/// </summary>
public class SignalRApiService : ISignalRApiService
{
    /// <summary>
    /// Name of the client method the hub calls.
    /// </summary>
    public const string HubEventMethod = nameof(HubEvent);

    private readonly AuthenticationTokenState _authenticationTokenState;
    private readonly string _hubUrl;
    /// <summary>
    /// Single slot, so connect and disconnect never touch _hubConnection at once; SemaphoreSlim is
    /// not reentrant, so nothing inside the locked sections may call back into them.
    /// </summary>
    private readonly SemaphoreSlim _connectionLock = new SemaphoreSlim(1, 1);
    /// <summary>
    /// Null before the first connect and after a disconnect; after a failed start it still holds
    /// the failed connection, which the next ConnectAsync disposes.
    /// </summary>
    private HubConnection? _hubConnection;

    public SignalRApiService(IConfiguration configuration, AuthenticationTokenState authenticationTokenState)
    {
        _authenticationTokenState = authenticationTokenState;
        // Computed once: trailing slashes are trimmed from the configured web API URL before the
        // hub route prefix is appended.
        _hubUrl = configuration.GetFenteVelWebApiUrl()?.TrimEnd('/') + HubRoute.RoutePrefix;
    }

    public bool IsConnected => _hubConnection?.State == HubConnectionState.Connected;

    /// <summary>
    /// 1 once connected, 0 when the hub could not be reached; callers then read the state from
    /// the API instead.
    /// </summary>
    public async Task<int> ConnectAsync()
    {
        await _connectionLock.WaitAsync().ConfigureAwait(false);
        try
        {
            // Already connected: report success without building a new connection and without
            // raising Connected again.
            if (IsConnected)
                return 1;

            if (_hubConnection != null)
                await _hubConnection.DisposeAsync().ConfigureAwait(false);

            // The SignalR client calls the token provider whenever it needs a token, so a token
            // refreshed in the authentication state is used on the next start.
            _hubConnection = new HubConnectionBuilder()
                             .WithUrl(_hubUrl, options => options.AccessTokenProvider = GetTokenAsync)
                             .Build();
            // Handlers are attached before StartAsync, so no message sent right after the start is
            // missed.
            _hubConnection.On<HubEvent, string>(HubEventMethod, OnHubEvent);
            _hubConnection.Closed += OnClosed;

            await _hubConnection.StartAsync().ConfigureAwait(false);
        }
        catch (Exception)
        {
            // Any failure to start, such as an unreachable hub or a rejected token, ends in 0
            // instead of an exception.
            return 0;
        }
        finally
        {
            _connectionLock.Release();
        }

        // Raised only after the finally has released the lock, so a handler may call
        // ConnectIfNeededAsync or DisconnectAsync without blocking; after the
        // ConfigureAwait(false) awaits, it may run off the UI thread.
        Connected?.Invoke();
        return 1;
    }

    public async Task ConnectIfNeededAsync()
    {
        // Checked without the lock; if two callers race, ConnectAsync checks again under the lock
        // and the second caller returns 1 at once.
        if (!IsConnected)
            await ConnectAsync().ConfigureAwait(false);
    }

    public async Task DisconnectAsync()
    {
        await _connectionLock.WaitAsync().ConfigureAwait(false);
        try
        {
            if (_hubConnection == null)
                return;

            // Closed is raised by the stop, which reports the disconnection.
            await _hubConnection.StopAsync().ConfigureAwait(false);
            await _hubConnection.DisposeAsync().ConfigureAwait(false);
            // Cleared so IsConnected reads false and the next ConnectAsync builds a fresh
            // connection; if StopAsync throws, this is skipped and the exception reaches the
            // caller after the lock is released.
            _hubConnection = null;
        }
        finally
        {
            _connectionLock.Release();
        }
    }

    public event Action<string> BookingDoorClosed;
    public event Action<string> BookingDoorOpened;
    public event Action<string> BookingRefreshed;
    public event Action<string> BookingStarted;
    public event Action<string> BookingStopped;
    public event Action Connected;
    public event Action Disconnected;
    public event Action<string> ErrorBadgeOccured;
    public event Action<string> ErrorChargeOccured;
    public event Action<string> ErrorEngineOccured;
    public event Action<string> ErrorExpiredMessageOccured;
    public event Action<string> ErrorGeolocationParkingOccured;
    public event Action<string> ErrorGeolocationTooFarOccured;
    public event Action<string> ErrorKeyOccured;
    public event Action<string> ErrorLockOccured;
    public event Action<string> ErrorSignalOccured;
    public event Action<string> VehicleDoorClosed;
    public event Action<string> VehicleDoorOpened;
    public event Action<string> VehicleImmobilizerDisabled;
    public event Action<string> VehicleImmobilizerEnabled;

    private async Task<string?> GetTokenAsync()
        => (await _authenticationTokenState.GetValueAsync().ConfigureAwait(false))?.Value?.Token;

    /// <summary>
    /// Runs on every close, whether from DisconnectAsync or a drop; the exception is not passed on,
    /// and a completed task satisfies the Task return of the Closed delegate.
    /// </summary>
    private Task OnClosed(Exception? exception)
    {
        Disconnected?.Invoke();
        return Task.CompletedTask;
    }

    private void OnHubEvent(HubEvent hubEvent, string id)
    {
        // For example, a BookingStart message carrying a booking id raises BookingStarted with
        // that id; kinds without a case map to null and are dropped, as are kinds whose event has
        // no subscribers.
        Action<string>? handler = hubEvent switch
        {
            HubEvent.BookingRefresh => BookingRefreshed,
            HubEvent.BookingOpenDoor => BookingDoorOpened,
            HubEvent.BookingCloseDoor => BookingDoorClosed,
            HubEvent.BookingStart => BookingStarted,
            HubEvent.BookingStop => BookingStopped,
            HubEvent.VehicleOpenDoor => VehicleDoorOpened,
            HubEvent.VehicleCloseDoor => VehicleDoorClosed,
            HubEvent.VehicleImmobilizerEnabled => VehicleImmobilizerEnabled,
            HubEvent.VehicleImmobilizerDisabled => VehicleImmobilizerDisabled,
            HubEvent.ErrorKey => ErrorKeyOccured,
            HubEvent.ErrorBadge => ErrorBadgeOccured,
            HubEvent.ErrorEngine => ErrorEngineOccured,
            HubEvent.ErrorGeolocationParking => ErrorGeolocationParkingOccured,
            HubEvent.ErrorLock => ErrorLockOccured,
            HubEvent.ErrorCharge => ErrorChargeOccured,
            HubEvent.ErrorExpiredMessage => ErrorExpiredMessageOccured,
            HubEvent.ErrorGeolocationTooFar => ErrorGeolocationTooFarOccured,
            HubEvent.ErrorSignal => ErrorSignalOccured,
            _ => null
        };

        handler?.Invoke(id);
    }
}
