using System.Threading.Tasks;

namespace DaldeZo.Library.Mobile.Device
{
	public interface IMediaDeviceService
	{
		/// <summary>
		/// The photo picked, or null when the user cancelled.
		/// </summary>
		Task<MediaFile> PickPhotoAsync();

		/// <summary>
		/// The photo taken, or null when the user cancelled. Throws
		/// <see cref="MediaPermissionException"/> when the camera is refused.
		/// </summary>
		Task<MediaFile> TakePhotoAsync();
	}
}
