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
        /// Check-engine, service and fluid-level lights share the fault color; both fatal-engine
        /// types get the emergency color.
        /// </summary>
        public static Color ToColor(this TypeAnomalyImage dashboardLightType)
        {
            var color = dashboardLightType switch
            {
                TypeAnomalyImage.CheckEngine => ColorsDictionaryHelper.FaultIndicatorColor,
                TypeAnomalyImage.ServiceIndicator => ColorsDictionaryHelper.FaultIndicatorColor,
                TypeAnomalyImage.LevelFluidationIndicator => ColorsDictionaryHelper.FaultIndicatorColor,
                TypeAnomalyImage.RedFatalEngine => ColorsDictionaryHelper.EmergencyFaultIndicatorColor,
                TypeAnomalyImage.FatalEngine => ColorsDictionaryHelper.EmergencyFaultIndicatorColor,
                TypeAnomalyImage.ImageOnWhiteBackground => ColorsDictionaryHelper.OtherFaultIndicatorColor,
                _ => ColorsDictionaryHelper.EngineIconColor,
            };

            return color;
        }
    }
}
