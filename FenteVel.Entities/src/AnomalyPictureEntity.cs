/*
 * Stores one picture of an anomaly as raw bytes, keyed to that anomaly.
 */
using System;

namespace FenteVel.Entities
{
    public class AnomalyPictureEntity : BaseEntity
    {
        public Guid Id { get; set; }
        public Guid AnomalyId { get; set; }
        public AnomalyEntity Anomaly { get; set; }
        public byte[] Content { get; set; }
    }
}
