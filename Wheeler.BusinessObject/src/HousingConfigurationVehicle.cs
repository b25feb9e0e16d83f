/*
 * Links one vehicle to a housing configuration and converts that link into a
 * HousingConfigurationVehicleEntity that carries only the two ids. Each id is held in a private
 * field that the matching object setter fills, so assigning HousingConfiguration or Vehicle also
 * changes the id that CreateEntity writes.
 */
using DaldeZo.Library.Notify;
using Wheeler.BusinessObject.Validation;
using Wheeler.Entities;

namespace Wheeler.BusinessObject
{
    public class HousingConfigurationVehicle : BaseBusinessObject<HousingConfigurationVehicleEntity>
    {
        private short housingConfigurationId;
        private HousingConfiguration housingConfiguration;
        private int vehicleId;
        private Vehicle vehicle;

        public HousingConfigurationVehicle()
        {
            ValidationService = new HousingConfigurationVehicleValidation();
        }

        /// <summary>
        /// Only VehicleId is read from the entity. The configuration id comes from the passed
        /// object, so a null configuration yields 0.
        /// </summary>
        public HousingConfigurationVehicle(HousingConfigurationVehicleEntity entity, HousingConfiguration housingConfiguration) : this()
        {
            HousingConfiguration = housingConfiguration;
            VehicleId = entity.VehicleId;
        }

        public HousingConfiguration HousingConfiguration
        {
            get => housingConfiguration;
            set
            {
                if (this.Set(ref housingConfiguration, value))
                {
                    housingConfigurationId = value == null ? (short)0 : value.Id;
                }
            }
        }

        public int VehicleId
        {
            get => vehicleId;
            set => this.Set(ref vehicleId, value);
        }

        public Vehicle Vehicle
        {
            get => vehicle;
            set
            {
                // When Set returns true, this overwrites vehicleId, so VehicleId then returns the
                // vehicle's Id, or 0 for null. Setting VehicleId alone leaves Vehicle as it was.
                if (this.Set(ref vehicle, value))
                {
                    vehicleId = value == null ? 0 : value.Id;
                }
            }
        }

        public override HousingConfigurationVehicleEntity CreateEntity()
        {
            return new HousingConfigurationVehicleEntity()
            {
                VehicleId = VehicleId,
                HousingConfigurationId = housingConfigurationId
            };
        }
    }
}
