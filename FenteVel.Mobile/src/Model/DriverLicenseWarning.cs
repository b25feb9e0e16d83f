/*
 * Warnings about a driver's licence: missing, missing digital copy, or limited.
 */
namespace FenteVel.Mobile.Model
{
    public enum DriverLicenseWarning
    {
        MissingDriverLicense,
        MissingDriverLicenseDigitalCopy,
        DriverLicenseLimitation
    }
}
