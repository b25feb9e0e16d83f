/*
 * Event of a given EventType between a begin date and an end date, optionally tied to a state and
 * a zone through nullable keys.
 */
namespace Apollon.Entities
{
    using System;

    public class EventEntity : BaseEntity
    {
        public int Id { get; set; }
        public EventType EventType { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public short? StateId { get; set; }
        public StateEntity State { get; set; }
        public short? ZoneId { get; set; }
        public ZoneEntity Zone { get; set; }
    }
}
