namespace FenteVel.Mobile.Services.Device.Ble.Enum;

/// <summary>
/// State of the Bluetooth adapter.
/// </summary>
public enum BluetoothState
{
    // some of these states are platform-specific and not supported on all platforms.
    Unknown,
    Unavailable,
    Unauthorized,
    TurningOn,
    On,
    TurningOff,
    Off
}

/// <summary>
/// Tells whether a write waits for the peripheral to acknowledge it.
/// </summary>
public enum CharacteristicWriteType
{
    WithResponse,
    WithoutResponse
}

/// <summary>
/// Connection state of a peripheral.
/// </summary>
public enum PeripheralState
{
    Disconnected,
    Connecting,
    Connected
}
