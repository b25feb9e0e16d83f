/*
 * Join row linking one booking to one invoice, with both keys required and no Id of its own.
 */
using System;

namespace FenteVel.Entities
{
    public class BookingInvoiceEntity : BaseEntity
    {
        public Guid BookingId { get; set; }
        public BookingEntity Booking { get; set; }
        public Guid InvoiceId { get; set; }
        public InvoiceEntity Invoice { get; set; }
    }
}
