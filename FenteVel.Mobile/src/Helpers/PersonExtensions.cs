using FenteVel.BusinessObject;
using FenteVel.Entities;
using Wheeler.Entities;

namespace FenteVel.Mobile.Helpers;

/// <summary>
/// Rules read from the signed-in person and the organisation of the default contract.
/// </summary>
public static class PersonExtensions
{
    public static PersonDriverLicense? GetCarDriverLicense(this Person person)
    {
        return person.ListPersonDriverLicense?.FirstOrDefault(driverLicense => driverLicense.Type == VehicleModelType.Car);
    }

    /// <summary>
    /// On-demand booking is offered beside the other booking modes or alone.
    /// </summary>
    public static bool HasOnDemandFeature(this Person person)
    {
        return person.DefaultContract?.Organization?.OnDemandType is OrganizationOnDemandType.Enabled or OrganizationOnDemandType.Exclusive;
    }

    /// <summary>
    /// The organisation offers only on-demand booking.
    /// </summary>
    public static bool IsFullOnDemand(this Person person)
    {
        return person.DefaultContract?.Organization?.OnDemandType == OrganizationOnDemandType.Exclusive;
    }

    /// <summary>
    /// A person must choose a default parking, and an activity centre when the organisation asks
    /// for one.
    /// </summary>
    public static bool IsMissingDefaultParkingOrActivityCenterSettings(this Person person)
    {
        return person.DefaultParking == null
               || person.DefaultContract?.Organization?.RegistrationActivityCenterEnabled == true && string.IsNullOrWhiteSpace(person.ActivityCenter);
    }
}
