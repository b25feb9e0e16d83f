namespace DaldeZo.Library.Mobile.Device
{
	/// <summary>
	/// A photo taken or picked.
	/// </summary>
	public class MediaFile
	{
		public MediaFile(byte[] bytes)
		{
			this.Bytes = bytes;
		}

		public byte[] Bytes { get; }
	}
}
