/*
 * A data-only booking record. StartDate and EndDate are required DateTimes, while the housing, the
 * person and the housing type proxy are nullable, so a booking can exist without them.
 */
using System;

namespace TalraLor.Entities
{
    /// <summary>
    /// Booking sent to a housing.
    /// </summary>
    public class BookingEntity : BaseEntity
    {
        public int Id { get; set; }

        public string BookingCode { get; set; }

        public BookingEntityStatusEnum Status { get; set; }

        public BookingEntitySource? Source { get; set; }

        public DateTime StartDate { get; set; }

        public short? StartTimeout { get; set; }

        public short? StopTimeout { get; set; }

        public DateTime EndDate { get; set; }

        public string BluetoothIdentifier { get; set; }

        public string ExternalId { get; set; }

        /// <summary>
        /// Short, matching CustomerEntity.Id. HousingId is an int?, matching HousingEntity.Id.
        /// </summary>
        public short PantheonCustomerId { get; set; }

        public int? HousingId { get; set; }

        public Guid? PersonId { get; set; }

        public bool IsAcknowledged { get; set; }

        public HousingTypeEntityEnum? HousingTypeProxy { get; set; }
    }
}
