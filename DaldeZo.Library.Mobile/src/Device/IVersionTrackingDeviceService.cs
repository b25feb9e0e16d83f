namespace DaldeZo.Library.Mobile.Device
{
	/// <summary>
	/// The versions of the application installed on the device. No member is read by the
	/// application yet.
	/// </summary>
	public interface IVersionTrackingDeviceService
	{
	}
}
