/*
 * Site record holding its Pantheon customer id and two integer increments, one for tickets and one
 * for bookings.
 */
using System;

namespace FenteVel.Entities
{
    public class SiteEntity : BaseEntity
    {
        public Guid Id { get; set; }

        public short PantheonCustomerId { get; set; }
        
        public int TicketIncrement { get; set; }
        
        public int BookingIncrement { get; set; }
    }
}
