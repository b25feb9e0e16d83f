using System.Threading.Tasks;

namespace DaldeZo.Library.Mobile.Device
{
	public interface ILauncherDeviceService
	{
		/// <summary>
		/// Opens a file or an address with the application the system chooses.
		/// </summary>
		Task OpenAsync(string uri);
	}
}
