namespace Apollon.Entities
{
    /// <summary>
    /// Progress of a statistics report export; ExportFile is filled once Completed.
    /// </summary>
    public enum ExportStatus : byte
    {
        Pending = 0,
        InProgress = 1,
        Completed = 2,
        Error = 3
    }
}
