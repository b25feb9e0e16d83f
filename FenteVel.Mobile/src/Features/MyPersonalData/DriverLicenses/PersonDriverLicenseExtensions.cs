/*
 * Gives two views of a driver license. One tells whether an image or file name is present. The
 * other builds the display text from the vehicle type and, for cars only, the licence category.
 */
using System;
using DaldeZo.Library.EnumTranslation;
using Wheeler.BusinessObject.Resources;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Features.MyPersonalData.Resources;

namespace FenteVel.Mobile.Features.MyPersonalData.DriverLicenses;

public static class PersonDriverLicenseExtensions
{
    /// <summary>
    /// True when there are content bytes or a stored file name, so a license whose name is stored
    /// without its bytes still counts.
    /// </summary>
    public static bool HasDigitalCopy(this PersonDriverLicense driverLicense) =>
        driverLicense.LicenseContent is {Length: > 0} || !string.IsNullOrEmpty(driverLicense.Name);

    public static string ToDisplayName(this PersonDriverLicense personDriverLicense)
    {
        var type = personDriverLicense.Type.GetDisplayName(typeof(VehicleModelResource));

        // Types other than Car show only the translated type name.
        if (personDriverLicense.Type != Wheeler.Entities.VehicleModelType.Car)
            return type;

        // For a car the translated type is followed by " - " and the category format filled with
        // the LicenseB or LicenseBEA text.
        return personDriverLicense.IsDriverLicenseB
            ? $"{type} - {string.Format(MyPersonalDataResources.DriverLicense_CategoryFormat, MyPersonalDataResources.LicenseB)}"
            : $"{type} - {string.Format(MyPersonalDataResources.DriverLicense_CategoryFormat, MyPersonalDataResources.LicenseBEA)}";
    }
}
