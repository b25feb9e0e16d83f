// Stands in for the platform key/value stores behind Xamarin.Essentials Preferences and SecureStorage:
// one JSON file of string values under the app-data folder.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace Xamarin.Essentials
{
    internal sealed class FileStore
    {
        readonly string _fileName;
        readonly object _lock = new object();

        public FileStore(string fileName)
        {
            _fileName = fileName;
        }

        string FilePath => Path.Combine(DeviceSettings.AppDataDirectory, _fileName);

        public string Get(string key)
        {
            lock (_lock)
                return Load().TryGetValue(key, out string value) ? value : null;
        }

        public void Set(string key, string value)
        {
            lock (_lock)
            {
                Dictionary<string, string> values = Load();
                if (value is null)
                    values.Remove(key);
                else
                    values[key] = value;
                Save(values);
            }
        }

        public bool Remove(string key)
        {
            lock (_lock)
            {
                Dictionary<string, string> values = Load();
                bool removed = values.Remove(key);
                Save(values);
                return removed;
            }
        }

        public void Clear()
        {
            lock (_lock)
                Save(new Dictionary<string, string>());
        }

        Dictionary<string, string> Load()
        {
            string path = FilePath;
            return File.Exists(path)
                ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path)) ?? new Dictionary<string, string>()
                : new Dictionary<string, string>();
        }

        void Save(Dictionary<string, string> values)
        {
            Directory.CreateDirectory(DeviceSettings.AppDataDirectory);
            // Values are written as plain JSON text, while the real SecureStorage encrypts them
            // with the Android Keystore or the iOS Keychain before storing them.
            File.WriteAllText(FilePath, JsonSerializer.Serialize(values));
        }
    }
}
