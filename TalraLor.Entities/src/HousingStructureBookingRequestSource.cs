namespace TalraLor.Entities
{
    /// <summary>
    /// Origin of a booking request as reported by a housing (RequestOrigin* information). No member is named by the shipped code; values travel as numbers.
    /// </summary>
    public enum HousingStructureBookingRequestSource
    {
    }
}
