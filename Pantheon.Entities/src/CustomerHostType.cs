namespace Pantheon.Entities
{
    /// <summary>
    /// Where a customer is hosted.
    /// </summary>
    public enum CustomerHostType : byte
    {
    }
}
