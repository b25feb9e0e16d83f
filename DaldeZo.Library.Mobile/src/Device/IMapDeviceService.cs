using System.Threading.Tasks;
using DaldeZo.Library.Mobile.Model.Mathematics;

namespace DaldeZo.Library.Mobile.Device
{
	/// <summary>
	/// Opens a location in the map application. Throws <see cref="NavigationAppNotFoundException"/>
	/// when there is none.
	/// </summary>
	public interface IMapDeviceService
	{
		Task OpenAsync(GeographicalLocation geographicalLocation, string name);

		Task OpenAsync(GeographicalLocation geographicalLocation, MapLaunchOptions mapLaunchOptions);
	}
}
