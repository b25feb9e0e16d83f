using FenteVel.Mobile.Features.Vehicle.Resources;

namespace FenteVel.Mobile.Exceptions
{
    /// <summary>
    /// Exception lancée lorsque le module Bluetooth n'a pas les autorisations nécessaires.
    /// </summary>
    public class BluetoothPermissionMissingException : BluetoothException
    {
        /// <summary>
        /// Raised when Bluetooth permission is missing; the title and message are taken from
        /// localized resources.
        /// </summary>
        public BluetoothPermissionMissingException() : base(VehicleResources.Connecting_BluetoothUnauthorized_Title, VehicleResources.Connecting_BluetoothUnauthorized_Description)
        {
        }
    }
}
