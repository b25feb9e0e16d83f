/*
 * Model belonging to a brand through the short BrandId and tagged with a VehicleModelType;
 * LicenceFree is nullable, giving three states.
 */
namespace Wheeler.Entities {
    public class VehicleModelEntity : BaseEntity {
        public int Id { get; set; }

        public string Name { get; set; }

        public VehicleModelType VehicleModelType { get; set; }

        public short BrandId { get; set; }

        public BrandEntity Brand { get; set; }

        public bool? LicenceFree { get; set; }
    }
}
