namespace TalraLor.BusinessObject
{
    /// <summary>
    /// User workflow run by the housing. No member is named by the shipped code; values travel as numbers.
    /// </summary>
    public enum HousingConfigurationUserWorkFlowMode
    {
    }
}
