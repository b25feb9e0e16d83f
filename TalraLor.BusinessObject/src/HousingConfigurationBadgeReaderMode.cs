namespace TalraLor.BusinessObject
{
    /// <summary>
    /// How the housing's badge reader is used. No member is named by the shipped code; values travel as numbers.
    /// </summary>
    public enum HousingConfigurationBadgeReaderMode
    {
    }
}
