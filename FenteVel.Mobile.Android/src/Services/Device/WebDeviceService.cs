/*
 * Reads the raw cookie string that the Android WebView cookie store holds for a URL. The result is
 * null when there are no cookies or no CookieManager.
 */
using Android.Webkit;
using DaldeZo.Library.Mobile.Device;
using System.Threading.Tasks;

namespace FenteVel.Mobile.Android.Services.Device
{
    public class WebDeviceService : IWebDeviceService
    {
        public Task<string?> GetRawCookiesAsync(string url)
        {
            return Task.FromResult(CookieManager.Instance?.GetCookie(url));
        }
    }
}
