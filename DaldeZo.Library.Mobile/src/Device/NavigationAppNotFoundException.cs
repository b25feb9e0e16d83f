using System;

namespace DaldeZo.Library.Mobile.Device
{
	/// <summary>
	/// No application can show a location on a map.
	/// </summary>
	public class NavigationAppNotFoundException : Exception
	{
		public NavigationAppNotFoundException(Exception innerException) : base(innerException?.Message, innerException)
		{
		}
	}
}
