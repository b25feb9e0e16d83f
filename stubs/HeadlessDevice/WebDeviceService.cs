// Stands in for 009's WebDeviceService (Android's CookieManager): the cookies the stand-in web view
// of the headless screen received, as the one header value it would send to the URL.
using System;
using System.Threading.Tasks;
using DaldeZo.Library.Mobile.Device;
using Xamarin.Forms.Headless;

namespace HeadlessDevice
{
    public class WebDeviceService : IWebDeviceService
    {
        public Task<string> GetRawCookiesAsync(string url)
        {
            // Null when the URL has no cookies, as CookieManager answers.
            var cookies = HeadlessWebView.Cookies.GetCookieHeader(new Uri(url));
            return Task.FromResult(string.IsNullOrEmpty(cookies) ? null : cookies);
        }
    }
}
