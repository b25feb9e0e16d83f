using System.Threading.Tasks;

namespace DaldeZo.Library.Mobile.Device
{
	public interface IBiometricDeviceService
	{
		/// <summary>
		/// Asks the user to prove their identity; true when they did.
		/// </summary>
		Task<bool> AuthenticateAsync(string title, string reason);

		Task<AuthenticationType> GetAuthenticationTypeAsync();

		Task<bool> IsAvailableAsync();
	}
}
