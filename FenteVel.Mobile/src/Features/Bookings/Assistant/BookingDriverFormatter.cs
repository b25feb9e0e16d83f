/*
 * Extension that formats a person as "FirstName LastName". It appends the localized "Me" label in
 * parentheses when the Id matches the current person state. It returns null if the person, the
 * manager or its state value is missing.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Managers;

namespace FenteVel.Mobile.Features.Bookings.Assistant
{
    public static class BookingDriverFormatter
    {
        #region Methods

        public static string GetPersonFormattedName(this PersonBase person, IPersonManager personManager)
        {
            if (person == null || personManager?.State?.Value == null) return null;

            var fullName = person.FirstName + " " + person.LastName;
            return person.Id == personManager.State.Value.Id ? fullName + " (" + i18n.AppResources.Me + ")" : fullName;
        }

        #endregion Methods
    }
}
