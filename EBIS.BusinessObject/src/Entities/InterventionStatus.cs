namespace EBIS.Entities
{
    /// <summary>
    /// Progress of an e-BIS intervention, as sent by e-BIS (numbers on the wire). Callers only
    /// carry and display it, none names a member.
    /// </summary>
    public enum InterventionStatus
    {
    }
}
