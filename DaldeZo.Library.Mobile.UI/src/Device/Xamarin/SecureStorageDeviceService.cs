using System.Collections.Generic;
using System.Threading.Tasks;
using DaldeZo.Library.Mobile.Device;
using SecureStorage = Xamarin.Essentials.SecureStorage;

namespace DaldeZo.Library.Mobile.Device.Xamarin
{
    /// <summary>
    /// Secrets kept in the platform's secure storage, through Xamarin.Essentials.
    /// </summary>
    public class SecureStorageDeviceService : ISecureStorageDeviceService
    {
        public void Clear() => SecureStorage.RemoveAll();

        /// <summary>
        /// The secure storage cannot list its keys, so the authentication values are read, everything
        /// is removed, and they are written back.
        /// </summary>
        public void ClearExceptAuthenticationKeys()
        {
            var kept = new Dictionary<string, string>();
            foreach (string key in SecureStorageKeys.AuthenticationKeys)
                kept[key] = SecureStorage.GetAsync(key).GetAwaiter().GetResult();

            SecureStorage.RemoveAll();

            foreach (KeyValuePair<string, string> entry in kept)
            {
                if (entry.Value != null)
                    SecureStorage.SetAsync(entry.Key, entry.Value).GetAwaiter().GetResult();
            }
        }

        public Task<string> GetAsync(string key) => SecureStorage.GetAsync(key);

        public bool Remove(string key) => SecureStorage.Remove(key);

        public Task SetAsync(string key, string value) => SecureStorage.SetAsync(key, value);
    }
}
