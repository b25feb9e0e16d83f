/*
 * Turns the booking editor's pending Price edit into a MoneyPrice in the current customer's
 * currency.
 */
using System;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Model.Money;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Managers;

namespace FenteVel.Mobile.Helpers
{
    public static class BookingEditorExtensions
    {
        public static MoneyPrice GetEditedMoneyPrice(this EditorManager<Booking> bookingEditor, ICustomerManager customerManager)
        {
            if (bookingEditor is null)
            {
                throw new ArgumentNullException(nameof(bookingEditor));
            }

            if (customerManager is null)
            {
                throw new ArgumentNullException(nameof(customerManager));
            }

            // A missing state or a missing customer value both raise InvalidOperationException,
            // since the currency comes from the customer.
            var customer = customerManager.State?.Value;
            if (customer is null)
            {
                throw new InvalidOperationException("Customer is needed");
            }

            // An unset or null edited Price becomes 0 in the customer's currency.
            return new MoneyPrice(bookingEditor.GetEditedProperty<decimal?>(nameof(Booking.Price)) ?? 0, customer.CurrencyType.ToCurrency());
        }
    }
}
