/*
 * Bluetooth error built from the vehicle resources' deactivated title and description, which
 * callers can display together.
 */
namespace FenteVel.Mobile.Exceptions
{
    using Features.Vehicle.Resources;

    public class BluetoothDisabledException : BluetoothException
    {
        public BluetoothDisabledException() : base(VehicleResources.Connecting_BluetoothDeactivated_Title, VehicleResources.Connecting_BluetoothDeactivated_Description)
        {
        }
    }
}
