namespace DaldeZo.Library.Mobile.IO
{
	public interface IDirectoryService
	{
		/// <summary>
		/// Creates the folder and its parents when they do not exist.
		/// </summary>
		void CreateIfNeeded(string path);
	}
}
