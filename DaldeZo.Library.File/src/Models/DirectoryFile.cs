/*
 * Pairs a disk file or folder with its target folder inside a zip.
 */
namespace DaldeZo.Library.File.Models
{
    public class DirectoryFile
    {
        public string sourcePath { get; set; } = "";
        public string destinationPathInZip { get; set; }
    }
}
