/*
 * Typed text parameter linked to one export report through both its id and a navigation property.
 */
namespace Apollon.Entities
{
    using System;

    public class ExportStatisticsReportParameterEntity : BaseEntity
    {
        public int ExportStatisticsReportEntityId { get; set; }
        public ExportStatisticsReportEntity ExportStatisticsReportEntity { get; set; }
        public ExportStatisticsReportEntityIdParameterType Type { get; set; }
        public string Value { get; set; }
    }
}
