using DaldeZo.Library.Notify;
using DaldeZo.Library.Mobile.ViewModel;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.EnumTranslation;
using Wheeler.BusinessObject.Resources;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Features.MyPersonalData.Resources;

namespace FenteVel.Mobile.Features.MyPersonalData.DriverLicenses;

/// <summary>
/// One row in the driver licence list; its label combines vehicle type and licence category.
/// </summary>
public class DriverLicenseCellViewModel : CellViewModelBase<PersonDriverLicense>
{
    public DriverLicenseCellViewModel(PersonDriverLicense data) : base(data, true)
    {
    }

    public string LicenseTypeAndCategory =>
        Data.ToDisplayName();
}
