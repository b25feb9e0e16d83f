/*
 * Permissions the library can check or request.
 */
namespace DaldeZo.Library.Mobile.Device
{
	public enum Permission
	{
		Bluetooth,
		Camera,
		LocationWhenInUse
	}
}
