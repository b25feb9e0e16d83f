using System.IO;
using System.Threading.Tasks;

namespace DaldeZo.Library.Mobile.IO
{
	public class FileService : IFileService
	{
		/// <summary>
		/// Nothing happens when the file does not exist.
		/// </summary>
		public void Delete(string path) => File.Delete(path);

		public bool Exists(string path) => File.Exists(path);

		/// <summary>
		/// Creates or overwrites the file.
		/// </summary>
		public Task WriteAllBytesAsync(string path, byte[] bytes) => File.WriteAllBytesAsync(path, bytes);
	}
}
