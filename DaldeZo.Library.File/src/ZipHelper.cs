/*
 * Builds zip archives in memory from text, disk paths and byte arrays, and reads them back as
 * text. Zip adds entries in a set order: text items first, then each disk file or folder, walked
 * recursively through CreateEntryFromAny and CreateEntryFromDirectory, then byte items. Unzip
 * decodes every entry as UTF-8 and returns the strings in archive order, without their names.
 */
using DaldeZo.Library.File.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace DaldeZo.Library.File
{ 
    public class ZipHelper
    {
            public ZipHelper()
        {
        }
        public static byte[] Zip(List<StringFile> stringFiles, List<DirectoryFile> directoryFiles, List<OtherFile> otherFiles)
        {
            byte[] archiveFile;
            using (var archiveStream = new MemoryStream())
            {
                // The last argument leaves archiveStream open after the archive is disposed.
                // Disposing the archive writes its closing records, which is why ToArray is read
                // only after this block ends.
                using (var archive = new ZipArchive(archiveStream, ZipArchiveMode.Create, true))
                {
                    if(stringFiles != null && stringFiles.Any())
                    {
                        foreach (StringFile stringFile in stringFiles)
                        {
                            var fileName = stringFile.FileName;
                            if (!string.IsNullOrEmpty(stringFile.PathInZip))
                            {
                                // A trailing slash on PathInZip is dropped before joining, so
                                // "docs/" and "docs" both give "docs/a.txt" for a.txt; an empty
                                // path puts the file at the archive root.
                                fileName = string.Join("/", new[] { stringFile.PathInZip.TrimEnd('/') }.Concat(new[] { stringFile.FileName }));
                            }

                            var zipArchiveEntry = archive.CreateEntry(fileName, CompressionLevel.Optimal);
                            using (var zipStream = zipArchiveEntry.Open())

                                using (StreamWriter writer = new StreamWriter(zipStream))
                                {
                                    // The writer is disposed before the next entry is created,
                                    // which flushes the text into this entry.
                                    writer.Write(stringFile.Content);
                                }
                        }
                    }
                    if(directoryFiles != null && directoryFiles.Any())
                    {
                        foreach (DirectoryFile directoryFile in directoryFiles)
                        {
                            CreateEntryFromAny(archive, directoryFile.sourcePath, directoryFile.destinationPathInZip);
                        }
                    }
                    if(otherFiles != null && otherFiles.Any())
                    {
                        foreach (OtherFile otherFile in otherFiles)
                        {
                            var fileName = otherFile.FileName;
                            if (!string.IsNullOrEmpty(otherFile.PathInZip))
                            {
                                fileName = string.Join("/", new[] { otherFile.PathInZip.TrimEnd('/') }.Concat(new[] { otherFile.FileName }));
                            }

                            var zipArchiveEntry = archive.CreateEntry(fileName, CompressionLevel.Fastest);
                            using (Stream file = zipArchiveEntry.Open())
                            {
                                // The whole Content array becomes the entry's data, so it must be
                                // set.
                                file.Write(otherFile.Content, 0, otherFile.Content.Length);
                            }
                        }
                    }
                }
                archiveFile = archiveStream.ToArray();
            }
            return archiveFile;
        }

        public static List<string> Unzip(byte[] zipFile)
        {
            var readContent = new List<string>();
            using (var archiveStream = new MemoryStream(zipFile))
            {
                using (var archive = new ZipArchive(archiveStream))
                {
                    // Folder entries have zero length and so add an empty string.
                    foreach (var entry in archive.Entries)
                    {
                        using (var file = entry.Open())
                        {
                            using (BinaryReader reader = new BinaryReader(file))
                            {
                                // Length is the uncompressed size, cast to int, so the whole entry
                                // is read in one call.
                                var readBytes = reader.ReadBytes((int)entry.Length);
                                readContent.Add(Encoding.UTF8.GetString(readBytes, 0, readBytes.Length));
                            }
                        }
                    }
                }
            }
            return readContent;
        }
        /// <summary>
        /// Places a file or folder at entryName joined with the last segment of sourceName:
        /// C:\data\reports with entryName "export" becomes "export/reports/". A null or empty
        /// entryName puts it at the root.
        /// </summary>
        private static void CreateEntryFromAny(ZipArchive archive, string sourceName, string entryName = "")
        {
            var fileName = Path.GetFileName(sourceName);
            // The path must exist on disk, because its attributes decide whether to recurse into a
            // folder or add a single file.
            if (System.IO.File.GetAttributes(sourceName).HasFlag(FileAttributes.Directory))
            {
                CreateEntryFromDirectory(archive, sourceName, JoinEntryPath(entryName, fileName));
            }
            else
            {
                archive.CreateEntryFromFile(sourceName, JoinEntryPath(entryName, fileName), CompressionLevel.Fastest);
            }
        }

        private static string JoinEntryPath(string entryName, string name)
        {
            // "export/" and "a.txt" give "export/a.txt"; a null or empty entryName returns name
            // unchanged.
            return string.IsNullOrEmpty(entryName) ? name : entryName.TrimEnd('/') + "/" + name;
        }

        private static void CreateEntryFromDirectory(ZipArchive archive, string sourceDirName, string entryName = "")
        {
            // Files come before subfolders, and each is passed back to CreateEntryFromAny with
            // this folder's entry name, so nesting repeats to any depth. The explicit folder entry
            // keeps even empty folders in the archive.
            string[] files = Directory.GetFiles(sourceDirName).Concat(Directory.GetDirectories(sourceDirName)).ToArray();
            // entryName already ends with the folder name; the trailing slash marks the entry as
            // a folder.
            archive.CreateEntry(entryName.TrimEnd('/') + "/");
            foreach (var file in files)
            {
                CreateEntryFromAny(archive, file, entryName);
            }
        }
    }
}
