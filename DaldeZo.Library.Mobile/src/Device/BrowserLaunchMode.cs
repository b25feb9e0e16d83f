namespace DaldeZo.Library.Mobile.Device
{
	public enum BrowserLaunchMode
	{
		/// <summary>A browser view inside the application when the system offers one.</summary>
		SystemPreferred,
		/// <summary>The browser application.</summary>
		External
	}
}
