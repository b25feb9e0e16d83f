using Wheeler.Entities;

namespace Pantheon.Entities
{
    /// <summary>
    /// A vehicle option allowed for a customer.
    /// </summary>
    public class CustomerVehicleOptionEntity : BaseEntity
    {
        public short CustomerId { get; set; }

        public VehicleOptionType VehicleOptionType { get; set; }
    }
}
