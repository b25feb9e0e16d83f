namespace Pantheon.Entities
{
    /// <summary>
    /// Logic applied by a pre-registration import.
    /// </summary>
    public enum PreRegistrationImportLogic
    {
    }
}
