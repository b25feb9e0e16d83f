/*
 * Opens the phone dialer with the given number.
 */
namespace DaldeZo.Library.Mobile.Device
{
	public interface IPhoneDialerDeviceService
	{
		void Open(string number);
	}
}
