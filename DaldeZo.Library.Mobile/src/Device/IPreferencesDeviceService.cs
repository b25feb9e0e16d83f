using System.Collections.Generic;

namespace DaldeZo.Library.Mobile.Device
{
	/// <summary>
	/// Settings kept on the device between runs.
	/// </summary>
	public interface IPreferencesDeviceService
	{
		/// <summary>
		/// Removes the given keys.
		/// </summary>
		void Clear(IEnumerable<string> keys);

		bool Get(string key, bool defaultValue);

		string Get(string key, string defaultValue);

		void Set(string key, bool value);

		void Set(string key, string value);
	}
}
