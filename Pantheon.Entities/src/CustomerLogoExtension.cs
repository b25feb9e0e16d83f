namespace Pantheon.Entities
{
    /// <summary>
    /// Image format of a customer logo.
    /// </summary>
    public enum CustomerLogoExtension
    {
    }
}
