using System.Threading.Tasks;

namespace DaldeZo.Library.Mobile.Device
{
	public interface IPermissionsDeviceService
	{
		Task<PermissionStatus> CheckStatusAsync(Permission permission);

		/// <summary>
		/// Asks the user for the permission and returns the answer.
		/// </summary>
		Task<PermissionStatus> RequestAsync(Permission permission);
	}
}
