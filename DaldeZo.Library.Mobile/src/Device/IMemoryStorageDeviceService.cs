namespace DaldeZo.Library.Mobile.Device
{
	/// <summary>
	/// Values kept in memory by key while the application runs.
	/// </summary>
	public interface IMemoryStorageDeviceService
	{
		void Clear();

		/// <summary>
		/// The value under <paramref name="key"/>, or the default of <typeparamref name="T"/>.
		/// </summary>
		T Get<T>(string key);

		void Set<T>(string key, T value);
	}
}
