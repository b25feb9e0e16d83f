using System;
using System.Collections.Concurrent;

namespace DaldeZo.Library.Mobile.Device
{
	/// <summary>
	/// Cache dates kept in memory: once erased, or after a restart, every cached value is old.
	/// </summary>
	public class CacheDatesDeviceService : ICacheDatesDeviceService
	{
		private readonly ConcurrentDictionary<string, DateTime> _cacheDates = new ConcurrentDictionary<string, DateTime>();

		public void EraseCacheDates() => this._cacheDates.Clear();

		public DateTime? GetCacheDate(string key) => this._cacheDates.TryGetValue(key, out var date) ? date : null;

		public void SetCacheDate(string key, DateTime date) => this._cacheDates[key] = date;
	}
}
