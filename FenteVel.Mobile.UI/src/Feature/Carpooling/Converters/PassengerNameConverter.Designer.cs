namespace FenteVel.Mobile.UI.Feature.Carpooling.Converters
{
    using System;
    using System.Globalization;
    using FenteVel.BusinessObject;
    using FenteVel.Mobile.Features.Carpooling;
    using FenteVel.Mobile.UI.Converter;

    public class PassengerNameConverter : ConverterBase<Passenger, string>
    {
        protected override string Convert(Passenger value, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            return value.GetPassengerName();
        }

        protected override Passenger ConvertBack(string value, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
