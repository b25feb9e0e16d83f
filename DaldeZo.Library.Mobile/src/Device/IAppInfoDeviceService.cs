namespace DaldeZo.Library.Mobile.Device
{
	public interface IAppInfoDeviceService
	{
		/// <summary>
		/// The version of the application.
		/// </summary>
		string VersionString { get; }

		/// <summary>
		/// Opens the settings of the application in the system.
		/// </summary>
		void ShowSettingsUi();
	}
}
