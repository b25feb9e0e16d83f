namespace DaldeZo.Library.Mobile.Device
{
	public static class SecureStorageKeys
	{
		/// <summary>
		/// The key of the authentication token of the signed-in user.
		/// </summary>
		public const string AuthenticationToken = "AuthenticationToken";

		/// <summary>
		/// The keys <see cref="ISecureStorageDeviceService.ClearExceptAuthenticationKeys"/> keeps.
		/// </summary>
		public static readonly string[] AuthenticationKeys = { AuthenticationToken };
	}
}
