namespace DaldeZo.Library.Mobile.Device
{
	public class MapLaunchOptions
	{
		/// <summary>
		/// The name shown at the location.
		/// </summary>
		public string Name { get; set; }
	}
}
