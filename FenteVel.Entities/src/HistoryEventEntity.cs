/*
 * Records one history event of a given type, with optional free-text data; the person, contract,
 * vehicle, booking and parking links are all nullable, so an event can reference any subset of
 * them.
 */
using System;
using TalraLor.Entities;

namespace FenteVel.Entities
{
    public class HistoryEventEntity : BaseEntity
    {
        public Guid Id { get; set; }

        public HistoryEventType Type { get; set; }

        public string AdditionalData { get; set; }

        public Guid? PersonId { get; set; }

        public PersonEntity Person { get; set; }

        public Guid? ContractId { get; set; }

        public ContractEntity Contract { get; set; }

        public Guid? VehicleId { get; set; }

        public VehicleEntity Vehicle { get; set; }

        public Guid? BookingId { get; set; }

        public BookingEntity Booking { get; set; }

        public Guid? ParkingId { get; set; }

        public ParkingEntity Parking { get; set; }

        public HousingTypeEntityEnum? HousingType { get; set; }
    }
}
