namespace Pantheon.Entities
{
    /// <summary>
    /// Kind of web address kept for a customer.
    /// </summary>
    public enum CustomerUrlType
    {
    }
}
