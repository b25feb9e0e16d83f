/*
 * Car-specific details tied to a VehicleEntity by VehicleId, mixing plain numeric columns with
 * UnitsNet quantity types. Several older numeric fields are marked obsolete and paired with a
 * unit-aware replacement: BootVolume with TrunkCapacity, TotalVolume with TotalTrunkCapacity,
 * TankCapacity with TankCapacityVolume, and MixedConsumption with MixedConsumptionVolume, which is
 * itself obsolete in favour of FuelEfficiency.
 */
using System;
using UnitsNet;

namespace Wheeler.Entities {
    public class CarEntity : BaseEntity {
        public int VehicleId { get; set; }

        public VehicleEntity Vehicle { get; set; }

        public byte PlaceNumber { get; set; }

        public byte? DoorsNumber { get; set; }

        [Obsolete("Use TrunkCapacity instead in order to support other measurment systems")]
        public int? BootVolume { get; set; }

        public Volume? TrunkCapacity { get; set; }

        [Obsolete("Use TotalTrunkCapacity instead in order to support other measurment systems")]
        public int? TotalVolume { get; set; }

        public Volume? TotalTrunkCapacity { get; set; }

        public CarFuelType FuelType { get; set; }

        public bool Hybrid { get; set; }

        public CarGearBoxType GearBoxType { get; set; }

        public byte GearBoxNumber { get; set; }

        public short AdministrativePower { get; set; }

        public short MaximalPower { get; set; }

        [Obsolete("Use MixedConsumptionVolume instead in order to support other measurment systems")]
        public decimal? MixedConsumption { get; set; }

        [Obsolete("Use FuelEfficiency instead in order to support other measurment systems")]
        public Volume? MixedConsumptionVolume { get; set; }

        /// <summary>
        /// A UnitsNet quantity, so the value carries its own unit instead of assuming one.
        /// </summary>
        public FuelEfficiency? FuelEfficiency { get; set; }

        /// <summary>
        /// Unlike the fuel consumption fields, electric consumption stays a plain decimal with no
        /// unit-aware counterpart.
        /// </summary>
        public decimal? MixedElectricConsumption { get; set; }

        [Obsolete("Use TankCapacityVolume instead in order to support other measurment systems")]
        public short? TankCapacity { get; set; }

        public Volume? TankCapacityVolume { get; set; }

        public string EnvironmentalClass { get; set; }

        public decimal CarboneDioxide { get; set; }
    }
}
