using System.Threading.Tasks;

namespace DaldeZo.Library.Mobile.Device
{
	public interface IWebDeviceService
	{
		/// <summary>
		/// The cookies the web view holds for <paramref name="url"/>, as one header value.
		/// </summary>
		Task<string> GetRawCookiesAsync(string url);
	}
}
