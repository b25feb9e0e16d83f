namespace TalraLor.Entities
{
    /// <summary>
    /// Additional action asked of a housing. No member is named by the shipped code; values travel as numbers.
    /// </summary>
    public enum HousingMessageActionEnum
    {
    }
}
