/*
 * Enumerates Bluetooth failure kinds with explicit codes numbered consecutively from 100 to 104.
 */
namespace FenteVel.Mobile.Services.Device.Ble;

public enum BluetoothError
{
    NoPeripheralFound = 100,
    BluetoothDisabled = 101,
    ConnectionFailed = 102,
    ScanFailed = 103,
    PeripheralDisconnected = 104,
}
