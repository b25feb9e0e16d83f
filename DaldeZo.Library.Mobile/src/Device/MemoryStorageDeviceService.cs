/*
 * Holds values of any type in memory, keyed by string, in a ConcurrentDictionary; Set overwrites
 * an existing key.
 */
using System.Collections.Concurrent;

namespace DaldeZo.Library.Mobile.Device
{
	public class MemoryStorageDeviceService : IMemoryStorageDeviceService
	{
		private readonly ConcurrentDictionary<string, object> _values = new ConcurrentDictionary<string, object>();

		public void Clear() => this._values.Clear();

		/// <summary>
		/// A missing key gives default(T); a value stored as another type throws
		/// InvalidCastException.
		/// </summary>
		public T Get<T>(string key) => this._values.TryGetValue(key, out var value) ? (T)value : default;

		public void Set<T>(string key, T value) => this._values[key] = value;
	}
}
