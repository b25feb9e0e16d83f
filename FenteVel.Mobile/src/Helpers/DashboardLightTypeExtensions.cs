/*
 * Maps an anomaly image type to the embedded SVG icon shown for it, and gives a dashboard light
 * cell's title or a localized placeholder.
 */
using FenteVel.Entities;
using FenteVel.Mobile.Features.Inventory.AddAnomaly;
using FenteVel.Mobile.Features.Inventory.Resources;

namespace FenteVel.Mobile.Helpers;

public static class DashboardLightTypeExtensions
{
    #region Methods

    public static string GetIcon(this TypeAnomalyImage dashboardLightType)
    {
        // Each URI names an embedded resource and the assembly holding it; any value not listed,
        // including future ones, falls back to the warning icon.
        return dashboardLightType switch
        {
            TypeAnomalyImage.OilLevel => "resource://FenteVel.Mobile.Image.OilLevelLight.svg?assembly=FenteVel.Mobile",
            TypeAnomalyImage.Battery => "resource://FenteVel.Mobile.Image.BatteryLevelLight.svg?assembly=FenteVel.Mobile",
            TypeAnomalyImage.Maintenance => "resource://FenteVel.Mobile.Image.MaintenanceLight.svg?assembly=FenteVel.Mobile",
            TypeAnomalyImage.Engine => "resource://FenteVel.Mobile.Image.MotorLight.svg?assembly=FenteVel.Mobile",
            TypeAnomalyImage.TirePressure => "resource://FenteVel.Mobile.Image.PressureLight.svg?assembly=FenteVel.Mobile",
            TypeAnomalyImage.Others => "resource://FenteVel.Mobile.Image.OtherLight.svg?assembly=FenteVel.Mobile",
            _ => "resource://FenteVel.Mobile.Image.Warning.svg?assembly=FenteVel.Mobile"
        };
    }

    public static string GetTitleOrDefault(this DashboardLightTypeCellViewModel dashboardLightTypeCellViewModel)
    {
        // A null cell or a null title both give the empty-selection text.
        return dashboardLightTypeCellViewModel?.Title ?? InventoryResources.IndicatorEmptySelectionText;
    }

    #endregion
}
