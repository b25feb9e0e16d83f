/*
 * Platforms the library tells apart; any other platform reports Unknown.
 */
namespace DaldeZo.Library.Mobile.Device
{
	public enum DevicePlatform
	{
		Unknown,
		Android,
		iOS
	}
}
