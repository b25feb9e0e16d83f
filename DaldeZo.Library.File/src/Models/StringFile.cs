/*
 * Holds text plus the name and folder for a zip entry.
 */
namespace DaldeZo.Library.File.Models
{
    public class StringFile
    {
        public string FileName { get; set; } = "";
        public string PathInZip { get; set; } = "";
        public string Content { get; set; }
    }
}
