namespace DaldeZo.Library.Mobile.Device
{
	/// <summary>
	/// The network access of the device. No member is read by the application yet.
	/// </summary>
	public interface IConnectivityDeviceService
	{
	}
}
