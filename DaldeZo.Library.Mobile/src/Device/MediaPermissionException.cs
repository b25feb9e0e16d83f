using System;

namespace DaldeZo.Library.Mobile.Device
{
	/// <summary>
	/// The user refused the camera or the photo library to the application.
	/// </summary>
	public class MediaPermissionException : Exception
	{
		public MediaPermissionException(Exception innerException) : base(innerException?.Message, innerException)
		{
		}
	}
}
