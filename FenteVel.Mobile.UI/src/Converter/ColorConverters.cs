using System.Globalization;
using FenteVel.Entities;
using FenteVel.Mobile.Model;
using FenteVel.Mobile.UI.Helper;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Converter
{
    /// <summary>
    /// Colors a vehicle's CO2 level: low as a good driver, average as a medium one, high as a bad
    /// one.
    /// </summary>
    public class CarbonEmissionLevelToColorConverter : ConverterBase<CarbonEmissionLevel?, Color>
    {
        protected override Color Convert(CarbonEmissionLevel? value, object parameter, CultureInfo culture)
        {
            return value switch
            {
                CarbonEmissionLevel.Low => ColorsDictionaryHelper.EcoDrivingGoodDriverTextColor,
                CarbonEmissionLevel.Average => ColorsDictionaryHelper.EcoDrivingMediumDriverTextColor,
                CarbonEmissionLevel.High => ColorsDictionaryHelper.EcoDrivingBadDriverTextColor,
                _ => ColorsDictionaryHelper.DisabledColor
            };
        }
    }

    /// <summary>
    /// Colors the detour (in km) a carpool ride asks of a passenger: up to one kilometre is fine,
    /// more is a warning.
    /// </summary>
    public class CarpoolDistanceDeltaToColorConverter : ConverterBase<double, Color>
    {
        protected override Color Convert(double value, object parameter, CultureInfo culture)
        {
            return value <= 1d ? ColorsDictionaryHelper.EnabledColor : ColorsDictionaryHelper.NotificationStartGradientColor;
        }
    }

    /// <summary>
    /// Fills a dashboard light badge with its alert color.
    /// </summary>
    public class DashboardLightTypeToColorConverter : ConverterBase<TypeAnomalyImage, Brush>
    {
        protected override Brush Convert(TypeAnomalyImage value, object parameter, CultureInfo culture)
        {
            return new SolidColorBrush(value.ToColor());
        }
    }

    /// <summary>
    /// Colors an eco-driving score out of 100: 70 and above is good, 40 and above medium, below
    /// bad; no score shows disabled.
    /// </summary>
    public class EcoDrivingValueToColorConverter : ConverterBase<decimal?, Color>
    {
        protected override Color Convert(decimal? value, object parameter, CultureInfo culture)
        {
            return value switch
            {
                null => ColorsDictionaryHelper.DisabledColor,
                >= 70m => ColorsDictionaryHelper.EcoDrivingGoodDriverTextColor,
                >= 40m => ColorsDictionaryHelper.EcoDrivingMediumDriverTextColor,
                _ => ColorsDictionaryHelper.EcoDrivingBadDriverTextColor
            };
        }
    }
}
