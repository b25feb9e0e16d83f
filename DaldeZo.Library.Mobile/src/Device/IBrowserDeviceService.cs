/*
 * Opens a URI in a browser, using the system's preferred mode by default.
 */
using System.Threading.Tasks;

namespace DaldeZo.Library.Mobile.Device
{
	public interface IBrowserDeviceService
	{
		Task OpenAsync(string uri, BrowserLaunchMode launchMode = BrowserLaunchMode.SystemPreferred);
	}
}
