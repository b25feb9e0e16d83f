/*
 * Holds raw bytes plus the name and folder for a zip entry.
 */
namespace DaldeZo.Library.File.Models
{
    public class OtherFile
    {
        public string FileName { get; set; } = "";
        public string PathInZip { get; set; } = "";
        public byte[] Content { get; set; }
    }
}
