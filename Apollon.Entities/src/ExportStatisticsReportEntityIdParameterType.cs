namespace Apollon.Entities
{
    /// <summary>
    /// What an export parameter row holds: a chart number, a location id or an organisation id.
    /// </summary>
    public enum ExportStatisticsReportEntityIdParameterType : byte
    {
        Chart = 0,
        Location = 1,
        Organisation = 2
    }
}
