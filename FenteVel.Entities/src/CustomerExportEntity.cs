/*
 * Stores one generated export for a site: its type, row count, raw file bytes and file name.
 */
using DaldeZo.Library.QuantityUnits;
using System;

namespace FenteVel.Entities
{
    public class CustomerExportEntity : BaseEntity
    {
        public Guid Id { get; set; }
        public Guid SiteId { get; set; }
        public SiteEntity Site { get; set; }
        public CustomerExportType Type { get; set; }
        /// <summary>
        /// Kept as a number beside the file, not counted from it.
        /// </summary>
        public int Rows { get; set; }
        public byte[] ExportFile { get; set; }
        public string FileName { get; set; }
    }
}
