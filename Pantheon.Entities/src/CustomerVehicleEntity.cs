using Wheeler.Entities;

namespace Pantheon.Entities
{
    /// <summary>
    /// A vehicle model type allowed for a customer.
    /// </summary>
    public class CustomerVehicleEntity : BaseEntity
    {
        public short CustomerId { get; set; }

        public VehicleModelType VehicleModelType { get; set; }

        public bool RequireLicense { get; set; }
    }
}
