/*
 * Extends Invoice with a list of bookings, a single tax rate and a payment method, as input data
 * that Invoice's copying constructor reads from. Its constructor assigns a new InvoiceValidation
 * even though the base constructor has already set one.
 */
using ENvoice.BusinessObject.Validation;
using ENvoice.Entities;
using DaldeZo.Library.Notify;
using System.Collections.Generic;

namespace ENvoice.BusinessObject
{
    public class InvoiceData : Invoice
    {
        private List<BookingInfo> bookings;
        private decimal taxRate;
        private PaymentMethodEnum paymentMethod;

        public InvoiceData() : base()
        {
            ValidationService = new InvoiceValidation();
        }

        public List<BookingInfo> Bookings
        {
            get => bookings;
            set => this.Set(ref bookings, value);
        }

        public decimal TaxRate
        {
            get => taxRate;
            set => this.Set(ref taxRate, value);
        }

        public PaymentMethodEnum PaymentMethod
        {
            get => paymentMethod;
            set => this.Set(ref paymentMethod, value);
        }
    }
}
