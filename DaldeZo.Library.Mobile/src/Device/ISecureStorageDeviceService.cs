using System.Threading.Tasks;

namespace DaldeZo.Library.Mobile.Device
{
	/// <summary>
	/// Secrets kept encrypted on the device between runs.
	/// </summary>
	public interface ISecureStorageDeviceService
	{
		void Clear();

		/// <summary>
		/// Removes every key but those of <see cref="SecureStorageKeys.AuthenticationKeys"/>, so the
		/// user stays signed in.
		/// </summary>
		void ClearExceptAuthenticationKeys();

		/// <summary>
		/// The value under <paramref name="key"/>, or null.
		/// </summary>
		Task<string> GetAsync(string key);

		bool Remove(string key);

		Task SetAsync(string key, string value);
	}
}
