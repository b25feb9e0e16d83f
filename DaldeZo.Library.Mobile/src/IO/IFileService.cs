/*
 * Deletes, checks for and asynchronously writes whole files by path.
 */
using System.Threading.Tasks;

namespace DaldeZo.Library.Mobile.IO
{
	public interface IFileService
	{
		void Delete(string path);

		bool Exists(string path);

		Task WriteAllBytesAsync(string path, byte[] bytes);
	}
}
