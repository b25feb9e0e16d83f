/*
 * Values 0 to 5 in declaration order; only Badge is numbered explicitly.
 */
namespace FenteVel.BusinessObject.Validation
{
    public enum RegexEnum
    {
        Badge = 0,

        Email,

        EmailSuffix,

        OrganizationParameter,

        Passenger,

        PhoneNumber,
    }
}
