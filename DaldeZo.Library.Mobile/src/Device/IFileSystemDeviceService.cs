namespace DaldeZo.Library.Mobile.Device
{
	public interface IFileSystemDeviceService
	{
		/// <summary>
		/// A folder for files the application can download again.
		/// </summary>
		string CacheDirectory { get; }
	}
}
