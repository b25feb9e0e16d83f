// Stands in for Xamarin.Essentials.Preferences: values kept in preferences.json under the app-data folder.
namespace Xamarin.Essentials
{
    public static class Preferences
    {
        static readonly FileStore Store = new FileStore("preferences.json");

        public static void Remove(string key) => Store.Remove(key);

        public static string Get(string key, string defaultValue) => Store.Get(key) ?? defaultValue;

        public static bool Get(string key, bool defaultValue) => Store.Get(key) is string value ? bool.Parse(value) : defaultValue;

        public static void Set(string key, string value) => Store.Set(key, value);

        /// <summary>
        /// This stub stores "True" or "False" as text for Get to parse back, where
        /// Xamarin.Essentials keeps a native bool.
        /// </summary>
        public static void Set(string key, bool value) => Store.Set(key, value.ToString());
    }
}
