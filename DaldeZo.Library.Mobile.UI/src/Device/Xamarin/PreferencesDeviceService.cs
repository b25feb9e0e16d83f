/*
 * Stores booleans and strings under string keys in the platform preferences store, with typed Get
 * and Set overloads and removal of a list of keys.
 */
using System.Collections.Generic;
using DaldeZo.Library.Mobile.Device;
using Preferences = Xamarin.Essentials.Preferences;

namespace DaldeZo.Library.Mobile.Device.Xamarin
{
    /// <summary>
    /// Values kept across launches in the platform's preferences, through Xamarin.Essentials.
    /// </summary>
    public class PreferencesDeviceService : IPreferencesDeviceService
    {
        public void Clear(IEnumerable<string> keys)
        {
            // Keys are removed one at a time; a null key list throws as soon as it is enumerated.
            foreach (string key in keys)
                Preferences.Remove(key);
        }

        public bool Get(string key, bool defaultValue) => Preferences.Get(key, defaultValue);

        public string Get(string key, string defaultValue) => Preferences.Get(key, defaultValue);

        public void Set(string key, bool value) => Preferences.Set(key, value);

        public void Set(string key, string value) => Preferences.Set(key, value);
    }
}
