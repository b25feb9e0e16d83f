namespace Pantheon.Entities
{
    /// <summary>
    /// Column of a pre-registration import file.
    /// </summary>
    public enum ColumnName
    {
        Email,
        FirstName,
        LastName,
        PhoneNumber,
        Badge,
        Organization,
        Contract,
        ActivityCenter,
        ActivityCenterComplement
    }
}
