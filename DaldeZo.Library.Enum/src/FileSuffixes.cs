/*
 * Byte-backed codes for documentation file suffixes, numbered from zero.
 */
using System;

namespace DaldeZo.Library.Enum
{
    namespace FileSuffixes
    {
        public enum DocumentationSuffixes : byte
        {
            PDF = 0,
            /// <summary>
            /// Implicit values follow PDF, so JPG is 1, JPEG 2, PNG 3.
            /// </summary>
            JPG,
            JPEG,
            PNG
        }
    }
}
