/*
 * Declares the anomaly admin, anomaly detail and vehicle-or-dashboard choice popup view models as
 * transient dependencies, doing so in the constructor so they are defined as soon as the module
 * exists.
 */
using FenteVel.Mobile.Features.Inventory.Anomaly;
using FenteVel.Mobile.Features.Inventory.AnomalyDetail;
using FenteVel.Mobile.Features.Inventory.AddAnomaly;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Module;

namespace FenteVel.Mobile.Features.Inventory;

public class InventoryModule : ModuleBase
{
    public InventoryModule()
    {
        DependencyDefinitions.AddTransient<AnomaliesAdminPageViewModel>();
        DependencyDefinitions.AddTransient<AnomalyDetailPageViewModel>();
        DependencyDefinitions.AddTransient<VehicleOrDashboardAnomalyChoicePopupViewModel>();
    }
}
