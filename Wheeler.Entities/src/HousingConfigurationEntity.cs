/*
 * Named configuration bound to one vehicle model. For each reading (kilometres, percentage energy
 * left, autonomy left, charging state) it holds an identifier string paired with a calculation
 * string. It also carries the ConfirmLock and BatteryVoltageRestoredWhenApcOff flags and a
 * CanBusSpeed value.
 */
namespace Wheeler.Entities {
    public class HousingConfigurationEntity : BaseEntity {
        public short Id { get; set; }

        public string Name { get; set; }

        public string KilometerIdentifier { get; set; }

        public string KilometerCalculation { get; set; }

        public string PercentageEnergyLeftIdentifier { get; set; }

        public string PercentageEnergyLeftCalculation { get; set; }

        public string AutonomyEnergyLeftIdentifier { get; set; }

        public string AutonomyEnergyLeftCalculation { get; set; }

        public string EnergyIsChargingIdentifier { get; set; }

        public string EnergyIsChargingCalculation { get; set; }

        public bool ConfirmLock { get; set; }

        public bool BatteryVoltageRestoredWhenApcOff { get; set; }

        public short CanBusSpeed { get; set; }

        public int VehicleModelId { get; set; }

        public VehicleModelEntity VehicleModel { get; set; }
    }
}
