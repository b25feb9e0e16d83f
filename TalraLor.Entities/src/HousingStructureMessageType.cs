namespace TalraLor.Entities
{
    /// <summary>
    /// Kind of message a housing message structure describes. No member is named by the shipped code; values travel as numbers.
    /// </summary>
    public enum HousingStructureMessageType
    {
    }
}
