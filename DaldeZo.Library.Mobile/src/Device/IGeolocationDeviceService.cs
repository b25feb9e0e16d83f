using System;
using System.Threading.Tasks;
using DaldeZo.Library.Mobile.Model.Mathematics;

namespace DaldeZo.Library.Mobile.Device
{
	public interface IGeolocationDeviceService
	{
		/// <summary>
		/// Raised with each new location of the user while listening.
		/// </summary>
		event Action<GeographicalLocation> UserGeographicalLocationChanged;

		/// <summary>
		/// The location of the user, or null when it cannot be read.
		/// </summary>
		Task<GeographicalLocation?> GetLocationSafeAsync();

		Task<bool> IsGpsEnabledAsync();

		void ShowLocationSettingsUi();

		/// <summary>
		/// Starts listening to the location of the user while the application is in the foreground,
		/// if not done yet; true when listening.
		/// </summary>
		Task<bool> StartListeningForegroundIfNeededAsync();
	}
}
