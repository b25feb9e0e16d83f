/*
 * Describes a connection whose state is read through IsConnected and changed through the connect
 * and disconnect calls. Booking, door, immobilizer and error notifications arrive as events that
 * each carry a string, except Connected and Disconnected.
 */
using System;
using System.Threading.Tasks;

namespace FenteVel.Mobile.Services.Api;

public interface ISignalRApiService
{
    bool IsConnected { get; }

    Task<int> ConnectAsync();
    
    Task ConnectIfNeededAsync();

    Task DisconnectAsync();

    event Action<string> BookingDoorClosed;
    event Action<string> BookingDoorOpened;
    event Action<string> BookingRefreshed;
    event Action<string> BookingStarted;
    event Action<string> BookingStopped;
    /// <summary>
    /// Connected and Disconnected take no argument, unlike every other event here.
    /// </summary>
    event Action Connected;
    event Action Disconnected;

    /// <summary>
    /// Each failure kind has its own event, so a subscriber that wants every error must attach to
    /// all of them.
    /// </summary>
    event Action<string> ErrorBadgeOccured;
    event Action<string> ErrorChargeOccured;
    event Action<string> ErrorEngineOccured;
    event Action<string> ErrorExpiredMessageOccured;
    event Action<string> ErrorGeolocationParkingOccured;
    event Action<string> ErrorGeolocationTooFarOccured;
    event Action<string> ErrorKeyOccured;
    event Action<string> ErrorLockOccured;
    event Action<string> ErrorSignalOccured;

    event Action<string> VehicleDoorClosed;
    event Action<string> VehicleDoorOpened;
    event Action<string> VehicleImmobilizerDisabled; // unlocked
    event Action<string> VehicleImmobilizerEnabled; // locked
}
