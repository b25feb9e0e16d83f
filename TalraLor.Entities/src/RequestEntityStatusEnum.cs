namespace TalraLor.Entities
{
    /// <summary>
    /// Processing status of a request forwarded to a housing provider. No member is named by the shipped code; values travel as numbers.
    /// </summary>
    public enum RequestEntityStatusEnum
    {
    }
}
