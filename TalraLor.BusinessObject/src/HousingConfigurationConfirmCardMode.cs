namespace TalraLor.BusinessObject
{
    /// <summary>
    /// How a card is confirmed at the housing. No member is named by the shipped code; values travel as numbers.
    /// </summary>
    public enum HousingConfigurationConfirmCardMode
    {
    }
}
