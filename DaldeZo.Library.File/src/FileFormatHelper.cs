/*
 * Decides whether a file's leading bytes agree with its extension. The extension is taken from the
 * name and looked up in a fixed table of accepted byte prefixes, and the content passes if any one
 * prefix for that extension matches its start. A stream is first read fully into a byte array and
 * then checked the same way. One shared, lazily built instance is exposed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DaldeZo.Library.File
{
    public class FileFormatHelper
    {
        /// <summary>
        /// Keys are lowercase extensions without the dot, and each maps to every byte prefix
        /// accepted for it; one match is enough.
        /// </summary>
        readonly Dictionary<string, List<byte[]>> mimeTypeBinaryDictionary = new Dictionary<string, List<byte[]>>
        {
            { "png", new List<byte[]>{ new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A } } },
            { "jpg", new List<byte[]>{ new byte[] { 255, 216, 255, 219 },
                                       new byte[] { 255, 216, 255, 224, 0x00, 0x10, 0x4A, 0x46, 0x49, 0x46, 0x00, 0x01 },
                                       new byte[] { 255, 216, 255, 238 },
                                       new byte[] { 255, 216, 255, 225 } } },
            { "jpeg", new List<byte[]>{ new byte[] { 255, 216, 255, 219 },
                                        new byte[] { 255, 216, 255, 224, 0x00, 0x10, 0x4A, 0x46, 0x49, 0x46, 0x00, 0x01 },
                                        new byte[] { 255, 216, 255, 238 },
                                        new byte[] { 255, 216, 255, 225 } } },
            { "pdf", new List<byte[]>{ new byte[] { 0x25, 0x50, 0x44, 0x46, 0x2D } } },
            { "doc", new List<byte[]>{ new byte[] { 0xD0, 0xCF, 0x11, 0xE0, 0xA1, 0xB1, 0x1A, 0xE1 } } },
            { "docx", new List<byte[]>{ new byte[] { 0x50, 0x4B, 0x03, 0x04 }, new byte[] { 0x50, 0x4B, 0x05, 0x06}, new byte[] { 0x50, 0x4B, 0x07, 0x08 } } }
        };

        public bool CheckFileConsistency(string fileName, Stream fileStream)
        {
            // Reads from the stream's current position to its end, so a stream that has already
            // been read partway is checked from that point, not from its start.
            byte[] fileContent = GetFileContent(fileStream);

            return CheckFileConsistency(fileName, fileContent);
        }

        public bool CheckFileConsistency(string fileName, byte[] fileContent)
        {
            // Takes the text after the last dot, lowercased: "Scan.Final.PDF" gives "pdf", and a
            // name with no dot is used whole.
            var extension = fileName.ToLowerInvariant().Split('.').Last();

            var extensionMimeTypes = mimeTypeBinaryDictionary.Where(mt => mt.Key == extension).Select(mt => mt.Value).ToList();
            // Dictionary keys are unique, so this only rejects extensions that are absent from the
            // table.
            if (extensionMimeTypes.Count != 1)
            {
                return false;
            }

            foreach (var signature in extensionMimeTypes.First())
            {
                // Content shorter than a prefix cannot match it and is skipped, so empty content
                // returns false.
                if (fileContent.Length >= signature.Length)
                {
                    var currentFileHeaderBytes = new byte[signature.Length];
                    Array.Copy(fileContent, currentFileHeaderBytes, signature.Length);

                    if (signature.SequenceEqual(currentFileHeaderBytes))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        private byte[] GetFileContent(Stream stream)
        {
            using (var memoryStream = new MemoryStream())
            {
                stream.CopyTo(memoryStream);
                return memoryStream.ToArray();
            }
        }

        #region Singleton Pattern

        static readonly Lazy<FileFormatHelper> LazySingleton = new Lazy<FileFormatHelper>(() => new FileFormatHelper());
        public static FileFormatHelper Instance => LazySingleton.Value;

        #endregion Singleton Pattern
    }
}
