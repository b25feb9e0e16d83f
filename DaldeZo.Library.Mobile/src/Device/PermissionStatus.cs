/*
 * Library-wide permission outcomes, kept apart from the platform's own status type.
 */
namespace DaldeZo.Library.Mobile.Device
{
	public enum PermissionStatus
	{
		Unknown,
		Denied,
		Disabled,
		Granted,
		Restricted,
		Limited
	}
}
