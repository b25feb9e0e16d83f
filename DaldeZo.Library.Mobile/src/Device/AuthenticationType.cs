/*
 * Biometric kinds a device can offer; None when it offers neither.
 */
namespace DaldeZo.Library.Mobile.Device
{
	public enum AuthenticationType
	{
		None,
		Fingerprint,
		Face
	}
}
