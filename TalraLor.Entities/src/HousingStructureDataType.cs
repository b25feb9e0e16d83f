namespace TalraLor.Entities
{
    /// <summary>
    /// Data type of a field in a housing message structure. No member is named by the shipped code; values travel as numbers.
    /// </summary>
    public enum HousingStructureDataType
    {
    }
}
