using System.Threading.Tasks;

namespace DaldeZo.Library.Mobile.Device
{
	public interface IEmailDeviceService
	{
		/// <summary>
		/// Opens a draft in the mail application.
		/// </summary>
		Task ComposeAsync(string subject, string body, params string[] to);
	}
}
