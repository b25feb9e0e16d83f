using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Module;

namespace FenteVel.Mobile.Features.MyContracts;

/// <summary>
/// Le module de gestion des contrats.
/// </summary>
public class MyContractsModule : ModuleBase
{
  /// <inheritdoc />
  public MyContractsModule()
  {
    // The form page view model is registered here, through the module, and not in the
    // bootstrapper.
    DependencyDefinitions
      .AddTransient<PersonalContractFormPageViewModel>();
  }
}
