namespace TalraLor.Entities
{
    /// <summary>
    /// Where a housing booking comes from. No member is named by the shipped code; values travel as numbers.
    /// </summary>
    public enum BookingEntitySource
    {
    }
}
