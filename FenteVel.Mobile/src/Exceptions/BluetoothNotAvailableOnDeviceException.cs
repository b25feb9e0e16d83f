/*
 * Bluetooth error built from the vehicle resources' unavailable title and description, which
 * callers can display together.
 */
using FenteVel.Mobile.Features.Vehicle.Resources;

namespace FenteVel.Mobile.Exceptions
{
    public class BluetoothNotAvailableOnDeviceException : BluetoothException
    {
        public BluetoothNotAvailableOnDeviceException() : base(VehicleResources.Connecting_BluetoothUnavailable_Title, VehicleResources.Connecting_BluetoothUnavailable_Description)
        {
        }
    }
}
