namespace TalraLor.Entities
{
    /// <summary>
    /// Status of a housing booking. No member is named by the shipped code; values travel as numbers.
    /// </summary>
    public enum BookingEntityStatusEnum
    {
    }
}
