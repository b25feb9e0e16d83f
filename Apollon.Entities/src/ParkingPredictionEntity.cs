/*
 * Prediction for a parking at a date: a central value between a lower and an upper bound. Each is
 * a byte, so each value ranges from 0 to 255.
 */
namespace Apollon.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;

    public class ParkingPredictionEntity : BaseEntity
    {
        public int Id { get; set; }
        public byte ValueLower { get; set; }
        public byte Value { get; set; }
        public byte ValueUpper { get; set; }
        public DateTime Date { get; set; }
        public int LORMEVEXLocationId { get; set; }
        public ParkingEntity LORMEVEXLocation { get; set; }
    }
}
