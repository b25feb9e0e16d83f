/*
 * Scooter details tied to a VehicleEntity by VehicleId, with an optional charging time.
 */
namespace Wheeler.Entities {
    public class ScooterEntity : BaseEntity {
        public int VehicleId { get; set; }

        public VehicleEntity Vehicle { get; set; }

        public short? ChargingTime { get; set; }
    }
}
