/*
 * A data-only message record. Content is raw bytes, HousingId is required while BookingId is
 * optional, and ConfirmDate and AwaitSendingDate stay null until set.
 */
using System;

namespace TalraLor.Entities
{
    /// <summary>
    /// Message sent to or received from a housing.
    /// </summary>
    public class HousingMessageEntity : BaseEntity
    {
        public int Id { get; set; }

        public byte[] Content { get; set; }

        public DateTime? ConfirmDate { get; set; }

        public HousingMessageEntityType Type { get; set; }

        public HousingStructureMessageType? StructureMessageType { get; set; }

        public int HousingId { get; set; }

        public int? BookingId { get; set; }

        public DateTime? AwaitSendingDate { get; set; }
    }
}
