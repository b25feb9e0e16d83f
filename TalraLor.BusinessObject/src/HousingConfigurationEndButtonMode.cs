namespace TalraLor.BusinessObject
{
    /// <summary>
    /// What the housing's end button does. No member is named by the shipped code; values travel as numbers.
    /// </summary>
    public enum HousingConfigurationEndButtonMode
    {
    }
}
