/*
 * Bike-specific details tied to a VehicleEntity through VehicleId, with an electric flag and
 * optional charging time.
 */
namespace Wheeler.Entities {
    public class BikeEntity : BaseEntity {
        public int VehicleId { get; set; }

        public VehicleEntity Vehicle { get; set; }

        public bool ElectricBike { get; set; }

        public short? ChargingTime { get; set; }
    }
}
