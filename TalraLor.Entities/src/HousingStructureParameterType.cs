namespace TalraLor.Entities
{
    /// <summary>
    /// Parameter carried by a field of a housing message structure. No member is named by the shipped code; values travel as numbers.
    /// </summary>
    public enum HousingStructureParameterType
    {
    }
}
