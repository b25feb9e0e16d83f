/*
 * Carries the license to edit, or none for a new one, and the save behaviour.
 */
using FenteVel.BusinessObject;

namespace FenteVel.Mobile.Features.MyPersonalData.DriverLicenses.DriverLicenseForm;

public class DriverLicenseFormParameter
{
    public PersonDriverLicense? FormParam { get; set; }

    public bool ShouldSubmitEditionOnSave { get; set; }
}
