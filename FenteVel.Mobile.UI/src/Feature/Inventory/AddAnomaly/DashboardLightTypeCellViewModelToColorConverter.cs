using System.Globalization;
using FenteVel.Mobile.Features.Inventory.AddAnomaly;
using FenteVel.Mobile.UI.Converter;
using FenteVel.Mobile.UI.Helper;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Feature.Inventory.AddAnomaly
{
    /// <summary>
    /// Colors a dashboard light type cell with its light's alert color; no cell, no color.
    /// </summary>
    public class DashboardLightTypeCellViewModelToColorConverter : ConverterBase<DashboardLightTypeCellViewModel, Color?>
    {
        protected override Color? Convert(DashboardLightTypeCellViewModel value, object parameter, CultureInfo culture)
        {
            return value?.DashboardLightType.ToColor();
        }
    }
}
