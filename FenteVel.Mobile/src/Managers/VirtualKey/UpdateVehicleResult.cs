/*
 * Outcomes of a vehicle update: Success, or a reason such as a busy manager, network, Bluetooth
 * connection, sending, timeout or unknown error.
 */
namespace FenteVel.Mobile.Managers.VirtualKey
{
    public enum UpdateVehicleResult
    {
        Success,
        VirtualKeyManagerBusy,
        NetworkError,
        NoEmobMessage,
        BleNotReady,
        PeripheralNotFound,
        FailedToConnect,
        PeripheralDisconnected,
        FailedToReconnect,
        ErrorSendingMessage,
        Timeout,
        HandledUnknownError,
    }
}
