/*
 * Join row linking a housing configuration to a vehicle by their keys, with navigation properties
 * for both sides.
 */
namespace Wheeler.Entities {
    public class HousingConfigurationVehicleEntity : BaseEntity {
        public short HousingConfigurationId { get; set; }

        public HousingConfigurationEntity HousingConfiguration { get; set; }

        public int VehicleId { get; set; }

        public VehicleEntity Vehicle { get; set; }
    }
}
