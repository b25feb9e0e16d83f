/*
 * Statistics report export over a date range, with its status, its language and the generated file
 * held as raw bytes.
 */
namespace Apollon.Entities
{
    using System;

    public class ExportStatisticsReportEntity : BaseEntity
    {
        public int Id { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public ExportStatus ExportStatus { get; set; }
        public byte[] ExportFile { get; set; }
        public string Language { get; set; }
    }
}
