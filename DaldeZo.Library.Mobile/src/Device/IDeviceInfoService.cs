namespace DaldeZo.Library.Mobile.Device
{
	public interface IDeviceInfoService
	{
		string Id { get; }

		string Model { get; }

		DevicePlatform Platform { get; }

		/// <summary>
		/// The version of the operating system.
		/// </summary>
		string VersionString { get; }

		bool IsAndroid();

		bool IsIos();
	}
}
