namespace TalraLor.Entities
{
    /// <summary>
    /// State of the configuration sent to a housing. No member is named by the shipped code; values travel as numbers.
    /// </summary>
    public enum HousingConfigurationStateEntityEnum
    {
    }
}
