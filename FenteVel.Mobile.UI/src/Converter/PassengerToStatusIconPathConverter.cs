/*
 * Picks the embedded SVG resource path for a passenger's status icon, and returns null for a null
 * passenger.
 */
using System.Globalization;
using FenteVel.BusinessObject;
using FenteVel.Entities;

namespace FenteVel.Mobile.UI.Converter
{
    /// <summary>
    /// Icon of a passenger's request status; an absent passenger gets the absence icon.
    /// </summary>
    public class PassengerToStatusIconPathConverter : ConverterBase<Passenger, string>
    {
        protected override string Convert(Passenger value, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            // Absence is checked before status, so an absent passenger shows the absence icon
            // whatever its status.
            if (value.IsAbsent)
            {
                return "resource://FenteVel.Mobile.Image.PassengerAbsent.svg?assembly=FenteVel.Mobile";
            }

            // Any status not listed here falls through to the pending icon.
            return value.Status switch
            {
                PassengerStatus.Accepted => "resource://FenteVel.Mobile.Image.PassengerAccepted.svg?assembly=FenteVel.Mobile",
                PassengerStatus.Refused => "resource://FenteVel.Mobile.Image.PassengerRefused.svg?assembly=FenteVel.Mobile",
                PassengerStatus.Cancelled => "resource://FenteVel.Mobile.Image.PassengerCancelled.svg?assembly=FenteVel.Mobile",
                _ => "resource://FenteVel.Mobile.Image.PassengerPending.svg?assembly=FenteVel.Mobile"
            };
        }
    }
}
