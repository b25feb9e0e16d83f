using System;
using System.ComponentModel.DataAnnotations;
using DaldeZo.Library.Notify;
using DaldeZo.Library.QuantityUnits.Attributes.Default;
using Wheeler.BusinessObject.Resources;
using Wheeler.BusinessObject.Validation;
using Wheeler.Entities;
using UnitsNet;
using UnitsNet.Units;
using System.Text.Json.Serialization;
using DaldeZo.Library.QuantityUnits;

namespace Wheeler.BusinessObject
{
    /// <summary>
    /// Class Car.
    /// Implements the <see cref="BaseBusinessObject{T}" />
    /// </summary>
    public class Car : BaseBusinessObject<CarEntity>
    {
        #region Members
        private byte placeNumber;
        private byte? doorsNumber;
        private int? bootVolume;
        private Volume? trunkCapacity;
        private int? totalVolume;
        private Volume? totalTrunkCapacity;
        private CarFuelType fuelType;
        private bool hybrid;
        private CarGearBoxType gearBoxType;
        private byte gearBoxNumber;
        private short administrativePower;
        private short maximalPower;
        private decimal? mixedConsumption;
        private Volume? mixedConsumptionVolume;
        private FuelEfficiency? fuelEfficiency;
        private decimal? mixedElectricConsumption;
        private short? tankCapacity;
        private Volume? tankCapacityVolume;
        private string environmentalClass;
        private decimal carboneDioxide;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="Car" /> class.
        /// </summary>
        public Car() : base()
        {
            // The default constructor leaves every field at its default, which puts PlaceNumber at
            // 0, outside its [1, 255] range, until it is set.
            ValidationService = new CarValidation();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Car" /> class.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public Car(CarEntity entity) : base(entity)
        {
            ValidationService = new CarValidation();
            PlaceNumber = entity.PlaceNumber;
            DoorsNumber = entity.DoorsNumber;
            // The legacy int, short and decimal properties are not copied; the Volume and
            // FuelEfficiency values already hold the same data, and their setters convert it into
            // the user's unit system.
            TrunkCapacity = entity.TrunkCapacity;
            TotalTrunkCapacity = entity.TotalTrunkCapacity;
            FuelType = entity.FuelType;
            Hybrid = entity.Hybrid;
            GearBoxType = entity.GearBoxType;
            GearBoxNumber = entity.GearBoxNumber;
            AdministrativePower = entity.AdministrativePower;
            MaximalPower = entity.MaximalPower;
            // MixedConsumptionVolume is not copied from the entity, so on a loaded car it stays
            // null, and the obsolete MixedConsumption reads as null too.
            FuelEfficiency = entity.FuelEfficiency;
            MixedElectricConsumption = entity.MixedElectricConsumption;
            TankCapacityVolume = entity.TankCapacityVolume;
            EnvironmentalClass = entity.EnvironmentalClass;
            // The getter estimates a value only when the stored one is 0 or less; the raw stored
            // value is what gets saved back.
            CarboneDioxide = entity.CarboneDioxide;
        }

        #region Properties

        /// <summary>
        /// Gets or sets the place number.
        /// </summary>
        /// <value>The place number.</value>
        [Display(Name = "PlaceNumber_Display", ResourceType = typeof(CarResource))]
        [Range(1, 255, ErrorMessageResourceName = "PlaceNumber_Length", ErrorMessageResourceType = typeof(CarResource))]
        public byte PlaceNumber
        {
            get => placeNumber;
            set => this.Set(ref placeNumber, value);
        }

        /// <summary>
        /// Gets or sets the doors number.
        /// </summary>
        /// <value>The doors number.</value>
        [Display(Name = "DoorsNumber_Display", ResourceType = typeof(CarResource))]
        public byte? DoorsNumber
        {
            get => doorsNumber;
            set => this.Set(ref doorsNumber, value);
        }

        /// <summary>
        /// Gets or sets the boot volume.
        /// </summary>
        /// <value>The boot volume.</value>
        [Display(Name = "BootVolume_Display", ResourceType = typeof(CarResource))]
        [Obsolete("Use TrunkCapacity instead in order to support other measurment systems")]
        public int? BootVolume
        {
            // This is a litres view of TrunkCapacity whatever unit that volume is stored in; for
            // example, a capacity held as 2 cubic feet reads back as about 57 litres, depending on
            // how ToIntLiters rounds.
            get => TrunkCapacity.HasValue ? (int?)TrunkCapacity.Value.ToIntLiters() : null;
            set => TrunkCapacity = value.HasValue ? new Volume(value.Value, VolumeUnit.Liter) : (Volume?) null;
        }

        /// <summary>
        /// Gets or sets the trunk capacity.
        /// </summary>
        /// <value>The trunk capacity.</value>
        [Display(Name = "BootVolume_Display", ResourceType = typeof(CarResource))]
        [CultureUnitSystemVolumeDefault]
        public Volume? TrunkCapacity
        {
            get => trunkCapacity;
            // The value is converted into the current culture's unit system before it is stored.
            // This setter assigns the field directly and does not go through Set, so listeners are
            // not notified.
            set => trunkCapacity = value.HasValue ? this.ToCurrentCultureUnitSystem(nameof(TrunkCapacity), value.Value) : (Volume?)null;
        }

        /// <summary>
        /// Gets or sets the total volume.
        /// </summary>
        /// <value>The total volume.</value>
        [Display(Name = "TotalVolume_Display", ResourceType = typeof(CarResource))]
        [Obsolete("Use TotalTrunkCapacity instead in order to support other measurment systems")]
        public int? TotalVolume
        {
            // This is the same litres view as BootVolume, applied to TotalTrunkCapacity; writing
            // it stores a value in litres, which the target setter then converts.
            get => TotalTrunkCapacity.HasValue ? (int?)TotalTrunkCapacity.Value.ToIntLiters() : (int?)null;
            set => TotalTrunkCapacity = value.HasValue ? new Volume(value.Value, VolumeUnit.Liter) : (Volume?)null;
        }

        /// <summary>
        /// Gets or sets the total trunk capacity.
        /// </summary>
        /// <value>The total trunk capacity.</value>
        [Display(Name = "TotalVolume_Display", ResourceType = typeof(CarResource))]
        [CultureUnitSystemVolumeDefault]
        public Volume? TotalTrunkCapacity
        {
            get => totalTrunkCapacity;
            // The value is converted to the culture's unit system on write, and no change
            // notification is raised.
            set => totalTrunkCapacity = value.HasValue ? this.ToCurrentCultureUnitSystem(nameof(TotalTrunkCapacity), value.Value) : (Volume?)null;
        }

        /// <summary>
        /// Gets or sets the type of the fuel.
        /// </summary>
        /// <value>The type of the fuel.</value>
        [Display(Name = "FuelType_Display", ResourceType = typeof(CarResource))]
        public CarFuelType FuelType
        {
            get => fuelType;
            set => this.Set(ref fuelType, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="Car"/> is hybrid.
        /// </summary>
        /// <value><c>true</c> if hybrid; otherwise, <c>false</c>.</value>
        [Display(Name = "Hybrid_Display", ResourceType = typeof(CarResource))]
        public bool Hybrid
        {
            get => hybrid;
            set => this.Set(ref hybrid, value);
        }

        /// <summary>
        /// Gets or sets the type of the gear box.
        /// </summary>
        /// <value>The type of the gear box.</value>
        [Display(Name = "GearBoxType_Display", ResourceType = typeof(CarResource))]
        public CarGearBoxType GearBoxType
        {
            get => gearBoxType;
            set => this.Set(ref gearBoxType, value);
        }

        /// <summary>
        /// Gets or sets the gear box number.
        /// </summary>
        /// <value>The gear box number.</value>
        [Display(Name = "GearBoxNumber_Display", ResourceType = typeof(CarResource))]
        public byte GearBoxNumber
        {
            get => gearBoxNumber;
            set => this.Set(ref gearBoxNumber, value);
        }

        /// <summary>
        /// Gets or sets the administrative power.
        /// </summary>
        /// <value>The administrative power.</value>
        [Display(Name = "AdministrativePower_Display", ResourceType = typeof(CarResource))]
        public short AdministrativePower
        {
            get => administrativePower;
            set => this.Set(ref administrativePower, value);
        }

        /// <summary>
        /// Gets or sets the maximal power.
        /// </summary>
        /// <value>The maximal power.</value>
        [Display(Name = "MaximalPower_Display", ResourceType = typeof(CarResource))]
        public short MaximalPower
        {
            get => maximalPower;
            set => this.Set(ref maximalPower, value);
        }

        /// <summary>
        /// Gets the maximal horse power.
        /// </summary>
        /// <value>The maximal horse power.</value>
        [Display(Name = "MaximalHorsePower_Display", ResourceType = typeof(CarResource))]
        public short MaximalHorsePower
        {
            // 1.35962 is the number of metric horsepower in one kilowatt, so 100 kW gives 136.
            // Convert.ToInt16 rounds to the nearest integer and throws OverflowException when the
            // result exceeds 32767, which happens from about 24100 kW upward.
            get => Convert.ToInt16(maximalPower * 1.35962);
        }

        /// <summary>
        /// Gets or sets the mixed consumption.
        /// </summary>
        /// <value>The mixed consumption.</value>
        [Display(Name = "MixedConsumption_Display", ResourceType = typeof(CarResource))]
        [Obsolete("Use MixedConsumptionVolume instead in order to support other measurment systems")]
        public decimal? MixedConsumption
        {
            // The result is in litres, taken from whatever unit MixedConsumptionVolume is stored
            // in; it is null whenever that volume is null.
            get => MixedConsumptionVolume.HasValue ? (decimal?)MixedConsumptionVolume.Value.ToDecimalLiters() : (decimal?)null;
            // The decimal is cast to double for Volume, so very precise values can lose digits on
            // the way.
            set => MixedConsumptionVolume = value.HasValue ? new Volume((double)value.Value, VolumeUnit.Liter) : (Volume?)null;
        }

        /// <summary>
        /// Gets or sets the mixed consumption volume.
        /// </summary>
        /// <value>The mixed consumption volume.</value>
        [Display(Name = "MixedConsumption_Display", ResourceType = typeof(CarResource))]
        [CultureUnitSystemVolumeDefault]
        [Obsolete("Use FuelEfficiency instead in order to support other measurment systems")]
        public Volume? MixedConsumptionVolume
        {
            get => mixedConsumptionVolume;
            // The value is converted into the culture's unit system and stored without raising a
            // change notification. CreateEntity does not write this property back.
            set => mixedConsumptionVolume = value.HasValue ? this.ToCurrentCultureUnitSystem(nameof(MixedConsumptionVolume), value.Value) : (Volume?)null;
        }

        /// <summary>
        /// Gets or sets the fuel efficiency.
        /// </summary>
        /// <value>The fuel efficiency.</value>
        [Display(Name = "MixedConsumption_Display", ResourceType = typeof(CarResource))]
        [CultureUnitSystemFuelEfficiencyDefault]
        public FuelEfficiency? FuelEfficiency
        {
            get => fuelEfficiency;
            // The default attribute chooses the target efficiency unit; as with the volumes, no
            // notification is raised.
            set => fuelEfficiency = value.HasValue ? this.ToCurrentCultureUnitSystem(nameof(FuelEfficiency), value.Value) : (FuelEfficiency?)null;
        }

        /// <summary>
        /// Gets or sets the mixed electric consumption.
        /// </summary>
        /// <value>The mixed electric consumption.</value>
        [Display(Name = "MixedElectricConsumption_Display", ResourceType = typeof(CarResource))]
        public decimal? MixedElectricConsumption
        {
            get => mixedElectricConsumption;
            set => this.Set(ref mixedElectricConsumption, value);
        }

        /// <summary>
        /// Gets or sets the tank capacity.
        /// </summary>
        /// <value>The tank capacity.</value>
        [Display(Name = "TankCapacity_Display", ResourceType = typeof(CarResource))]
        [Obsolete("Use TankCapacityVolume instead in order to support other measurment systems")]
        public short? TankCapacity
        {
            // ToShortLiters narrows the value to a short, so the litre figure must stay within the
            // range of a short.
            get => TankCapacityVolume.HasValue ? (short?)TankCapacityVolume.Value.ToShortLiters() : null;
            set => TankCapacityVolume = value.HasValue ? new Volume(value.Value, VolumeUnit.Liter) : (Volume?)null;
        }

        /// <summary>
        /// Gets or sets the tank capacity volume.
        /// </summary>
        /// <value>The tank capacity volume.</value>
        [Display(Name = "TankCapacity_Display", ResourceType = typeof(CarResource))]
        [CultureUnitSystemVolumeDefault]
        public Volume? TankCapacityVolume
        {
            get => tankCapacityVolume;
            set => tankCapacityVolume = value.HasValue ? this.ToCurrentCultureUnitSystem(nameof(TankCapacityVolume), value.Value) : (Volume?)null;
        }

        /// <summary>
        /// Gets or sets the environmental class.
        /// </summary>
        /// <value>The environmental class.</value>
        [Display(Name = "EnvironmentalClass_Display", ResourceType = typeof(CarResource))]
        [StringLength(255, ErrorMessageResourceName = "EnvironmentalClass_Length", ErrorMessageResourceType = typeof(CarResource))]
        public string EnvironmentalClass
        {
            get => environmentalClass;
            set => this.Set(ref environmentalClass, value);
        }

        /// <summary>
        /// Gets or sets the carbone dioxide.
        /// </summary>
        /// <value>The carbone dioxide.</value>
        [Display(Name = "CarboneDioxide_Display", ResourceType = typeof(CarResource))]
        public decimal CarboneDioxide 
        {  
            get
            {
                // Only a positive stored value counts as real data; 0 and negative values fall
                // through to the estimate below.
                if (carboneDioxide > 0)
                {
                    return carboneDioxide;
                }
                else
                {
                    // read it on Internet : moyenne pétrole, essence, ethanol = 107, diesel = 109, GPL = 113
                    switch (FuelType)
                    {
                        // These are fixed per-fuel defaults. A hybrid or any fuel type not listed
                        // here still returns 0.
                        case CarFuelType.Gasoline:
                            return 107;
                        case CarFuelType.Diesel:
                            return 109;
                        case CarFuelType.LiquefiedPetroleumGas:
                            return 113;
                    }

                    return 0;
                }                  
            }
            // The field keeps the raw value, so storing 0 brings back the estimate on the next
            // read.
            set => this.Set(ref carboneDioxide, value); 
        }
        #endregion

        #region Methods
        /// <summary>
        /// Creates the entity.
        /// </summary>
        /// <returns>CarEntity.</returns>
        public override CarEntity CreateEntity()
        {
            // CarboneDioxide is written from its backing field, so an estimated value is not
            // persisted.
            return new CarEntity
            {
                PlaceNumber = PlaceNumber,
                DoorsNumber = DoorsNumber,
                TrunkCapacity = TrunkCapacity,
                TotalTrunkCapacity = TotalTrunkCapacity,
                FuelType = FuelType,
                Hybrid = Hybrid,
                GearBoxType = GearBoxType,
                GearBoxNumber = GearBoxNumber,
                AdministrativePower = AdministrativePower,
                MaximalPower = MaximalPower,
                FuelEfficiency = FuelEfficiency,
                MixedElectricConsumption = MixedElectricConsumption,
                TankCapacityVolume = TankCapacityVolume,
                EnvironmentalClass = EnvironmentalClass,
                CarboneDioxide = carboneDioxide,
                CreatedDate = CreatedDate,
                UpdatedDate = UpdatedDate
            };
        }
        #endregion
    }
}
