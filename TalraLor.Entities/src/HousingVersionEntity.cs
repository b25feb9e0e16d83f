/*
 * A data-only firmware record. File holds the bytes and FileSize is a separate int that nothing
 * here keeps equal to File.Length. HousingVersionValidation checks the file, the four short
 * version parts, the changelog and HousingTypeId.
 */
using System;

namespace TalraLor.Entities
{
    /// <summary>
    /// Firmware version of a housing type.
    /// </summary>
    public class HousingVersionEntity : BaseEntity
    {
        public int Id { get; set; }

        public HousingVersionEntityStatus Status { get; set; }

        public byte[] File { get; set; }

        public int FileSize { get; set; }

        public bool MultiMessageEnabled { get; set; }

        public bool MessageWithoutWhatsNewEnabled { get; set; }

        public bool BluetoothEnabled { get; set; }

        public short VersionA { get; set; }

        public short VersionB { get; set; }

        public short VersionC { get; set; }

        public short VersionD { get; set; }

        public string Changelog { get; set; }

        public DateTime PublicationDate { get; set; }

        public short HousingTypeId { get; set; }
    }
}
