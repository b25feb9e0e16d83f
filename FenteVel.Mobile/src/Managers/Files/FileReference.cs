/*
 * Immutable record of a stored file, holding its full path, its type and the file name taken from
 * that path.
 */
using System.IO;

namespace FenteVel.Mobile.Managers.Files;

public class FileReference
{
    public FileReference(string path, FileType fileType)
    {
        Path = path;
        Name = System.IO.Path.GetFileName(path);
        FileType = fileType;
    }

    public FileType FileType { get; }

    public string Name { get; }

    public string Path { get; }
}
