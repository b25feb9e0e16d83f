/*
 * Platform-specific check and request of the Bluetooth permission, each returning a status.
 */
using System.Threading.Tasks;

namespace DaldeZo.Library.Mobile.Device
{
	public interface IBluetoothPermissionService
	{
		Task<PermissionStatus> CheckBluetoothPermissionStatus();

		Task<PermissionStatus> RequestBluetoothPermission();
	}
}
