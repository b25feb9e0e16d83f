using System.Globalization;
using FenteVel.BusinessObject;
using FenteVel.Entities;
using FenteVel.Mobile.Features.NewBooking.LocationSelection;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.i18n;
using LORMEVEX.BusinessObject;

namespace FenteVel.Mobile.UI.Converter
{
    /// <summary>
    /// A distance in kilometres, e.g. "2.5 km".
    /// </summary>
    public class DistanceFormatConverter : ConverterBase<double, string>
    {
        protected override string Convert(double value, object parameter, CultureInfo culture)
        {
            return string.Format(culture, AppResources.DistanceKilometersFormat, value);
        }
    }

    /// <summary>
    /// The one-line address of a location.
    /// </summary>
    public class LocationToFormattedAddressConverter : ConverterBase<LocationBase, string>
    {
        protected override string Convert(LocationBase value, object parameter, CultureInfo culture)
        {
            return value?.GetFormattedAddress();
        }
    }

    /// <summary>
    /// The name of an organization document, or its type when it has none (the privacy policy entry).
    /// </summary>
    public class OrganizationDocumentationConverter : ConverterBase<OrganizationDocumentation, string>
    {
        protected override string Convert(OrganizationDocumentation value, object parameter, CultureInfo culture)
        {
            if (value != null && string.IsNullOrEmpty(value.Name))
                return FenteVel.BusinessObject.Resources.Sites.OrganizationResource.ResourceManager.GetString("OrganizationFileType_" + value.FileType, culture);
            return value?.Name;
        }
    }

    /// <summary>
    /// Edits a seat count in an entry: its text, and back a count when the text is a number.
    /// </summary>
    public class NumberPlacesFormatConverter : ConverterBase<int, string>
    {
        protected override string Convert(int value, object parameter, CultureInfo culture)
        {
            return value.ToString(culture);
        }

        protected override int ConvertBack(string value, object parameter, CultureInfo culture)
        {
            return int.TryParse(value, NumberStyles.Integer, culture, out int number) ? number : 0;
        }
    }

    /// <summary>
    /// The icon of an eco-driving tip, by the criterion it is about.
    /// </summary>
    public class EcoDrivingTipTypeIconSourceConverter : ConverterBase<EcoDrivingType, string>
    {
        protected override string Convert(EcoDrivingType value, object parameter, CultureInfo culture)
        {
            return $"resource://FenteVel.Mobile.Image.EcoDriving{value}.svg?assembly=FenteVel.Mobile";
        }
    }

    /// <summary>
    /// The icon of a location cell: a parking, or a free address.
    /// </summary>
    public class ViewStateToImageNameConverter : ConverterBase<LocationViewState, string>
    {
        protected override string Convert(LocationViewState value, object parameter, CultureInfo culture)
        {
            return value == LocationViewState.free
                ? "resource://FenteVel.Mobile.Image.MapPin.svg?assembly=FenteVel.Mobile"
                : "resource://FenteVel.Mobile.Image.Parking.svg?assembly=FenteVel.Mobile";
        }
    }
}
