/*
 * Links one VehicleOptionType value to a registration through RegistrationId.
 */
namespace Wheeler.Entities {
    public class VehicleOptionRegistrationEntity : BaseEntity {
        public VehicleOptionType VehicleOptionType { get; set; }

        public int RegistrationId { get; set; }

        public RegistrationEntity Registration { get; set; }
    }
}
