namespace Pantheon.Entities
{
    /// <summary>
    /// Kind of pre-registration a customer uses.
    /// </summary>
    public enum PreRegistrationType
    {
    }
}
