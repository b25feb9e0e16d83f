/*
 * Creates a directory and any missing parents; an existing directory is left as it is.
 */
using System.IO;

namespace DaldeZo.Library.Mobile.IO
{
	public class DirectoryService : IDirectoryService
	{
		public void CreateIfNeeded(string path) => Directory.CreateDirectory(path);
	}
}
