/*
 * Registers the license form view model as transient, so each opened popup gets a new instance.
 */
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Module;
using FenteVel.Mobile.Features.MyPersonalData.DriverLicenses.DriverLicenseForm;

namespace FenteVel.Mobile.Features.MyPersonalData.DriverLicenses;

public class DriverLicenseModule : ModuleBase
{
    public DriverLicenseModule()
    {
        DependencyDefinitions.AddTransient<DriverLicenseFormPopupViewModel>();
    }
}
