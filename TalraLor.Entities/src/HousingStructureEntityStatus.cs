namespace TalraLor.Entities
{
    /// <summary>
    /// Publication status of a housing message structure. No member is named by the shipped code; values travel as numbers.
    /// </summary>
    public enum HousingStructureEntityStatus
    {
    }
}
