/*
 * Registers PopupViewModelBase as transient, so each resolution yields a new popup view model
 * instead of a shared one.
 */
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Module;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Services.View;

public class ViewServicesModule : ModuleBase
{
    public ViewServicesModule()
    {
        DependencyDefinitions.AddTransient<PopupViewModelBase>();
    }
}
