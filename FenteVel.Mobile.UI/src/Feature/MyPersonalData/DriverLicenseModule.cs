/*
 * Adds the UI side of the driver licence feature module. The driver licence form popup is first
 * registered as a transient dependency and then declared as a dialog paired with its view model.
 * Navigation definitions stay empty.
 */
using FenteVel.Mobile.Features.MyPersonalData.DriverLicenses.DriverLicenseForm;
using FenteVel.Mobile.UI.Feature.MyPersonalData.DriverLicenses.DriverLicenseForm;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Model;
using DaldeZo.Library.Mobile.Model.Collections;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.UI.Helpers;
using DaldeZo.Library.Mobile.UI.Module;

namespace FenteVel.Mobile.UI.Feature.MyPersonalData;

public class DriverLicenseModule : Features.MyPersonalData.DriverLicenses.DriverLicenseModule, IUiModule
{
   public Definitions<DialogDefinition> DialogDefinitions { get; } = new();
   public Definitions<NavigationDefinition> NavigationDefinitions { get; } = new();

   public DriverLicenseModule()
   {
      DependencyDefinitions.AddTransient<DriverLicenseFormPopup>();

      // The dialog entry is filed under this key string, pairing the popup view with its view
      // model.
      DialogDefinitions.AddDialog<DriverLicenseFormPopup, DriverLicenseFormPopupViewModel>(key: "DriverLicenseForm");
   }
}
