/*
 * Motorcycle record carrying only its link to a VehicleEntity by VehicleId.
 */
namespace Wheeler.Entities {
    public class MotorcycleEntity : BaseEntity {
        public int VehicleId { get; set; }

        public VehicleEntity Vehicle { get; set; }
    }
}
