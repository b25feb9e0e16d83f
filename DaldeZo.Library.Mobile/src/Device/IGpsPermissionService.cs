/*
 * Tells whether location services are on, and opens their settings screen.
 */
using System.Threading.Tasks;

namespace DaldeZo.Library.Mobile.Device
{
	public interface IGpsPermissionService
	{
		Task<bool> IsGpsEnabledAsync();

		void ShowLocationSettingsUi();
	}
}
