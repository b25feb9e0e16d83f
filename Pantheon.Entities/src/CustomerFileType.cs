namespace Pantheon.Entities
{
    /// <summary>
    /// Kind of file kept for a customer.
    /// </summary>
    public enum CustomerFileType
    {
    }
}
