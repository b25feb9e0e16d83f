namespace Pantheon.Entities
{
    /// <summary>
    /// Application a customer web address is meant for.
    /// </summary>
    public enum ApplicationTypeEntityEnum
    {
    }
}
