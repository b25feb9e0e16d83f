namespace Apollon.Entities
{
    /// <summary>
    /// Per-registration trip counts, counts for the autonomy, charging-time, average-speed and
    /// charging-point parking checks, optional charging point coordinates and ScoreV1.
    /// </summary>
    public class EFleetScoreEntity : BaseEntity
    {
        public int RegistrationId { get; set; }
        public int Travels { get; set; }
        public int InAutonomy { get; set; }
        public int EnoughChargingTime { get; set; }
        public int InSpeedAverage { get; set; }
        public int ChargingPointParking { get; set; }
        public int? ChargingPointLatitude { get; set; }
        public int? ChargingPointLongitude { get; set; }
        public int ScoreV1 { get; set; }
    }
}
