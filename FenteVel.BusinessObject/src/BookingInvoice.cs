/*
 * Links a booking to an invoice by wrapping BookingInvoiceEntity from either side. One constructor
 * attaches the Invoice, and the other attaches the Booking and copies InvoiceId from the entity.
 */
using System;
using DaldeZo.Library.Notify;
using FenteVel.Entities;
using FenteVel.BusinessObject.Validation;
using ENvoice.Entities;
using ENvoice.BusinessObject;

namespace FenteVel.BusinessObject
{
    public class BookingInvoice : BaseBusinessObject<BookingInvoiceEntity>
    {
        public BookingInvoice() : base()
        {

        }
        /// <summary>
        /// InvoiceId is not copied here, so it stays the empty Guid unless it is set afterwards.
        /// </summary>
        public BookingInvoice(BookingInvoiceEntity entity, Invoice invoice) : base(entity)
        {
            this.Invoice = invoice;
        }

        public BookingInvoice(BookingInvoiceEntity entity, Booking booking) : base(entity)
        {
            InvoiceId = entity.InvoiceId;
            this.Booking = booking;
        }

        public Guid InvoiceId { get; set; }
        public Invoice Invoice { get; set; }
        public Booking Booking { get; set; }
    }
}
