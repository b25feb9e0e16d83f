/*
 * Stores a badge number for a parking, with IsBackup marking whether it is a backup badge.
 */
using System;

namespace FenteVel.Entities
{
    public class ParkingBadgeEntity : BaseEntity
    {
        public Guid Id { get; set; }

        public string Number { get; set; }

        public bool IsBackup { get; set; }

        public Guid ParkingId { get; set; }

        public ParkingEntity Parking { get; set; }

    }
}
