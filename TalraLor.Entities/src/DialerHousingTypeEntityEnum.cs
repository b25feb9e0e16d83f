namespace TalraLor.Entities
{
    /// <summary>
    /// Role of a dialer for a housing. No member is named by the shipped code; values travel as numbers.
    /// </summary>
    public enum DialerHousingTypeEntityEnum
    {
    }
}
