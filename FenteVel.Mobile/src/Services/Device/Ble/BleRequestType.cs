namespace FenteVel.Mobile.Services.Device.Ble;

/// <summary>
/// Command codes sent to the device; each value is the byte put on the wire, so changing one breaks
/// the device protocol.
/// </summary>
public enum BleRequestType : byte
{
    /// <summary>
    /// Forward the emob message to the device
    /// </summary>
    ForwardEmobMessage = 0x0b,

    /// <summary>
    /// Request from the device to switch to emob communication type
    /// </summary>
    RequestSwitchEmobMessage = 0x0c,

    /// <summary>
    /// Request from the device to sync its date to match the mobile one
    /// </summary>
    RequestSetDate = 0x0e,

    /// <summary>
    /// Sync the date kept in the device memory (acknowledged without event; code not in the repo)
    /// </summary>
    RequestSetMemoryDate = 0x10,

    /// <summary>
    /// Set the communication key of the device (acknowledged without event; code not in the repo)
    /// </summary>
    RequestSetCommunicationKey = 0x12,

    /// <summary>
    /// Read the device status (acknowledged without event; code not in the repo)
    /// </summary>
    RequestGetStatus = 0x14,

    /// <summary>
    /// Start the booking on device
    /// </summary>
    RequestStartBooking = 0x28,

    /// <summary>
    /// Stop the booking on device
    /// </summary>
    RequestStopBooking = 0x2a,

    /// <summary>
    /// Open the vehicle
    /// </summary>
    RequestOpenVehicle = 0x64,

    /// <summary>
    /// Close the vehicle
    /// </summary>
    RequestCloseVehicle = 0x66,

    /// <summary>
    /// Enable vehicle immobilizer
    /// </summary>
    RequestImmobilizerEnable = 0x68,
}
