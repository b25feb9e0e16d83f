using FenteVel.Entities;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Helper
{
    /// <summary>
    /// Maps dashboard warning-light types to the alert color shown for them.
    /// </summary>
    public static class DashboardLightTypeHelper
    {
        /// <summary>
        /// Check-engine, service and fluid-level lights share the fault color; the battery light,
        /// which stops the car, gets the emergency color.
        /// </summary>
        public static Color ToColor(this TypeAnomalyImage dashboardLightType)
        {
            var color = dashboardLightType switch
            {
                TypeAnomalyImage.Engine => ColorsDictionaryHelper.FaultIndicatorColor,
                TypeAnomalyImage.Maintenance => ColorsDictionaryHelper.FaultIndicatorColor,
                TypeAnomalyImage.OilLevel => ColorsDictionaryHelper.FaultIndicatorColor,
                TypeAnomalyImage.Battery => ColorsDictionaryHelper.EmergencyFaultIndicatorColor,
                TypeAnomalyImage.Others => ColorsDictionaryHelper.OtherFaultIndicatorColor,
                _ => ColorsDictionaryHelper.EngineIconColor,
            };

            return color;
        }
    }
}
