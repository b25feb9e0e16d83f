using System;

namespace DaldeZo.Library.Mobile.Device
{
	/// <summary>
	/// The date each cached value was stored, by key.
	/// </summary>
	public interface ICacheDatesDeviceService
	{
		void EraseCacheDates();

		DateTime? GetCacheDate(string key);

		void SetCacheDate(string key, DateTime date);
	}
}
