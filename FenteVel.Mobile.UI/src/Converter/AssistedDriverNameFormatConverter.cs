using System.Globalization;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Features.Bookings.Assistant;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.DependencyInjection;

namespace FenteVel.Mobile.UI.Converter
{
    /// <summary>
    /// Shows an assisted driver as "First Last", with the "me" suffix when it is the signed-in user.
    /// </summary>
    public class AssistedDriverNameFormatConverter : ConverterBase<PersonBase, string>
    {
        protected override string Convert(PersonBase value, object parameter, CultureInfo culture)
        {
            return value.GetPersonFormattedName(Injector.GetInstance<IPersonManager>());
        }
    }
}
