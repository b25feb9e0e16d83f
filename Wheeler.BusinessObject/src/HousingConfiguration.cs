/*
 * Holds a housing configuration's editable settings, loaded from a HousingConfigurationEntity and
 * written back by CreateEntity, and checked by a HousingConfigurationValidation. Four measurements
 * each take an identifier string and a calculation string: kilometers, percentage of energy left,
 * autonomy left and charging state. Setting either string reruns a refresh that recomputes that
 * measurement's CanCompute flag, and every refresh then recomputes VehicleIsPrototype from all
 * four flags. The vehicle model is held as an object, while its id sits in a private field that
 * the VehicleModel setter fills and CreateEntity writes out. IsElectric,
 * ConfigurationOnBoardDeviceTrouble and the derived flags live only in memory and are never copied
 * into the entity.
 */
using DaldeZo.Library.Notify;
using Wheeler.BusinessObject.Resources;
using Wheeler.BusinessObject.Validation;
using Wheeler.Entities;
using System.ComponentModel.DataAnnotations;

namespace Wheeler.BusinessObject
{
    public class HousingConfiguration : BaseBusinessObject<HousingConfigurationEntity>
    {
        private string name;
        private string kilometerIdentifier;
        private string kilometerCalculation;
        private string percentageEnergyLeftIdentifier;
        private string percentageEnergyLeftCalculation;
        private string autonomyEnergyLeftIdentifier;
        private string autonomyEnergyLeftCalculation;
        private string energyIsChargingIdentifier;
        private string energyIsChargingCalculation;
        private bool confirmLock;
        private bool configurationOnBoardDeviceTrouble;
        private bool batteryVoltageRestoredWhenApcOff;
        private short canBusSpeed;
        /// <summary>
        /// Kept in step with VehicleModel by its setter and written out as the entity's
        /// VehicleModelId; it stays 0 while no model has been assigned.
        /// </summary>
        private int vehicleModelId;
        private VehicleModel vehicleModel;
        private bool isElectric;

        /// <summary>
        /// Both constructors run through this one, so every instance gets a
        /// HousingConfigurationValidation as its ValidationService.
        /// </summary>
        public HousingConfiguration()
        {
            ValidationService = new HousingConfigurationValidation();
        }

        /// <summary>
        /// Takes the stored values from the entity, but takes the model, IsElectric and
        /// ConfigurationOnBoardDeviceTrouble from the caller. Assigning through the properties
        /// fires the refresh methods as each string arrives. For example, with both kilometer
        /// strings non-empty, the check after the identifier sees a null calculation and gives
        /// false, and the check after the calculation gives true. The order of each
        /// identifier/calculation pair therefore does not change the final flags.
        /// </summary>
        public HousingConfiguration(HousingConfigurationEntity housingConfigurationEntity, VehicleModel vehicleModel, bool isElectric, bool configurationOnBoardDeviceTrouble) : this()
        {
            Id = housingConfigurationEntity.Id;
            Name = housingConfigurationEntity.Name;
            KilometerIdentifier = housingConfigurationEntity.KilometerIdentifier;
            KilometerCalculation = housingConfigurationEntity.KilometerCalculation;
            PercentageEnergyLeftIdentifier = housingConfigurationEntity.PercentageEnergyLeftIdentifier;
            PercentageEnergyLeftCalculation = housingConfigurationEntity.PercentageEnergyLeftCalculation;
            AutonomyEnergyLeftIdentifier = housingConfigurationEntity.AutonomyEnergyLeftIdentifier;
            AutonomyEnergyLeftCalculation = housingConfigurationEntity.AutonomyEnergyLeftCalculation;
            EnergyIsChargingIdentifier = housingConfigurationEntity.EnergyIsChargingIdentifier;
            EnergyIsChargingCalculation = housingConfigurationEntity.EnergyIsChargingCalculation;
            ConfirmLock = housingConfigurationEntity.ConfirmLock;
            CanBusSpeed = housingConfigurationEntity.CanBusSpeed;
            CreatedDate = housingConfigurationEntity.CreatedDate;
            UpdatedDate = housingConfigurationEntity.UpdatedDate;
            IsElectric = isElectric;
            ConfigurationOnBoardDeviceTrouble = configurationOnBoardDeviceTrouble;
            // The model id is taken from this object through the setter, not from the entity, so a
            // null model makes CreateEntity write VehicleModelId 0.
            VehicleModel = vehicleModel;
            BatteryVoltageRestoredWhenApcOff = housingConfigurationEntity.BatteryVoltageRestoredWhenApcOff;

            // The setters refresh only when Set returns true. If no string assignment triggered a
            // refresh, VehicleIsPrototype would keep its default false, so it is computed here
            // explicitly.
            RefreshIsPrototype();
        }

        /// <summary>
        /// Plain auto-property that runs no Set logic; HousingConfigurationVehicle reads it as the
        /// short id of its link.
        /// </summary>
        public short Id { get; set; }

        /// <summary>
        /// Required, at most 100 characters, with display text and messages from
        /// HousingConfigurationResource.
        /// </summary>
        [Display(Name = "Name_Display", ResourceType = typeof(HousingConfigurationResource))]
        [Required(ErrorMessageResourceName = "Name_Required", ErrorMessageResourceType = typeof(HousingConfigurationResource))]
        [StringLength(100, ErrorMessageResourceName = "Name_Length", ErrorMessageResourceType = typeof(HousingConfigurationResource))]
        public string Name
        {
            get => name;
            set => this.Set(ref name, value);
        }

        /// <summary>
        /// All eight identifier and calculation strings follow the same rule: optional, at most 100
        /// characters, and the refresh runs only when Set returns true.
        /// </summary>
        [Display(Name = "KilometerIdentifier_Display", ResourceType = typeof(HousingConfigurationResource))]
        [StringLength(100, ErrorMessageResourceName = "KilometerIdentifier_Length", ErrorMessageResourceType = typeof(HousingConfigurationResource))]
        public string KilometerIdentifier
        {
            get => kilometerIdentifier;
            set
            {
                if (this.Set(ref kilometerIdentifier, value))
                {
                    RefreshCanComputeKilometer();
                }
            }
        }

        [Display(Name = "KilometerCalculation_Display", ResourceType = typeof(HousingConfigurationResource))]
        [StringLength(100, ErrorMessageResourceName = "KilometerCalculation_Length", ErrorMessageResourceType = typeof(HousingConfigurationResource))]
        public string KilometerCalculation
        {
            get => kilometerCalculation;
            set
            {
                if (this.Set(ref kilometerCalculation, value))
                {
                    RefreshCanComputeKilometer();
                }
            }
        }

        /// <summary>
        /// Derived value: RefreshCanComputeKilometer overwrites it whenever either kilometer string
        /// changes, so a value assigned directly lasts only until the next such change, and it is
        /// never persisted.
        /// </summary>
        [Display(Name = "CanComputeKilometer_Display", ResourceType = typeof(HousingConfigurationResource))]
        public bool CanComputeKilometer { get;  set; }

        [Display(Name = "PercentageEnergyLeftIdentifier_Display", ResourceType = typeof(HousingConfigurationResource))]
        [StringLength(100, ErrorMessageResourceName = "PercentageEnergyLeftIdentifier_Length", ErrorMessageResourceType = typeof(HousingConfigurationResource))]
        public string PercentageEnergyLeftIdentifier
        {
            get => percentageEnergyLeftIdentifier;
            set
            {
                if (this.Set(ref percentageEnergyLeftIdentifier, value))
                {
                    RefreshCanComputePercentageEnergyLeft();
                }
            }
        }

        [Display(Name = "PercentageEnergyLeftCalculation_Display", ResourceType = typeof(HousingConfigurationResource))]
        [StringLength(100, ErrorMessageResourceName = "PercentageEnergyLeftCalculation_Length", ErrorMessageResourceType = typeof(HousingConfigurationResource))]
        public string PercentageEnergyLeftCalculation
        {
            get => percentageEnergyLeftCalculation;
            set
            {
                if (this.Set(ref percentageEnergyLeftCalculation, value))
                {
                    RefreshCanComputePercentageEnergyLeft();
                }
            }
        }

        /// <summary>
        /// Derived from the two percentage strings in the same way as CanComputeKilometer.
        /// </summary>
        [Display(Name = "CanComputePercentageEnergyLeft_Display", ResourceType = typeof(HousingConfigurationResource))]
        public bool CanComputePercentageEnergyLeft { get; set; }

        [Display(Name = "AutonomyEnergyLeftIdentifier_Display", ResourceType = typeof(HousingConfigurationResource))]
        [StringLength(100, ErrorMessageResourceName = "AutonomyEnergyLeftIdentifier_Length", ErrorMessageResourceType = typeof(HousingConfigurationResource))]
        public string AutonomyEnergyLeftIdentifier
        {
            get => autonomyEnergyLeftIdentifier;
            set
            {
                if (this.Set(ref autonomyEnergyLeftIdentifier, value))
                {
                    RefreshCanComputeAutonomyEnergyLeft();
                }
            }
        }

        [Display(Name = "AutonomyEnergyLeftCalculation_Display", ResourceType = typeof(HousingConfigurationResource))]
        [StringLength(100, ErrorMessageResourceName = "AutonomyEnergyLeftCalculation_Length", ErrorMessageResourceType = typeof(HousingConfigurationResource))]
        public string AutonomyEnergyLeftCalculation
        {
            get => autonomyEnergyLeftCalculation;
            set
            {
                if (this.Set(ref autonomyEnergyLeftCalculation, value))
                {
                    RefreshCanComputeAutonomyEnergyLeft();
                }
            }
        }

        /// <summary>
        /// Derived from the two autonomy strings in the same way as CanComputeKilometer.
        /// </summary>
        [Display(Name = "CanComputeAutonomyEnergyLeft_Display", ResourceType = typeof(HousingConfigurationResource))]
        public bool CanComputeAutonomyEnergyLeft { get; set; }

        [Display(Name = "EnergyIsChargingIdentifier_Display", ResourceType = typeof(HousingConfigurationResource))]
        [StringLength(100, ErrorMessageResourceName = "EnergyIsChargingIdentifier_Length", ErrorMessageResourceType = typeof(HousingConfigurationResource))]
        public string EnergyIsChargingIdentifier
        {
            get => energyIsChargingIdentifier;
            set
            {
                if (this.Set(ref energyIsChargingIdentifier, value))
                {
                    RefreshCanComputeEnergyIsCharging();
                }
            }
        }

        [Display(Name = "EnergyIsChargingCalculation_Display", ResourceType = typeof(HousingConfigurationResource))]
        [StringLength(100, ErrorMessageResourceName = "EnergyIsChargingCalculation_Length", ErrorMessageResourceType = typeof(HousingConfigurationResource))]
        public string EnergyIsChargingCalculation
        {
            get => energyIsChargingCalculation;
            set
            {
                if (this.Set(ref energyIsChargingCalculation, value))
                {
                    RefreshCanComputeEnergyIsCharging();
                }
            }
        }

        /// <summary>
        /// Derived from the two charging strings in the same way as CanComputeKilometer.
        /// </summary>
        [Display(Name = "CanComputeEnergyIsCharging_Display", ResourceType = typeof(HousingConfigurationResource))]
        public bool CanComputeEnergyIsCharging { get; set; }

        [Display(Name = "ConfirmLock_Display", ResourceType = typeof(HousingConfigurationResource))]
        public bool ConfirmLock
        {
            get => confirmLock;
            set => this.Set(ref confirmLock, value);
        }

        /// <summary>
        /// Filled from a constructor argument rather than from the entity, and left out of
        /// CreateEntity.
        /// </summary>
        [Display(Name = "ConfigurationOnBoardDeviceTrouble_Display", ResourceType = typeof(HousingConfigurationResource))]
        public bool ConfigurationOnBoardDeviceTrouble
        {
            get => configurationOnBoardDeviceTrouble;
            set => this.Set(ref configurationOnBoardDeviceTrouble, value);
        }

        /// <summary>
        /// Copied from the entity and written back unchanged, unlike the flag above and IsElectric.
        /// </summary>
        [Display(Name = "BatteryVoltageRestoredWhenApcOff_Display", ResourceType = typeof(HousingConfigurationResource))]
        public bool BatteryVoltageRestoredWhenApcOff
        {
            get => batteryVoltageRestoredWhenApcOff;
            set => this.Set(ref batteryVoltageRestoredWhenApcOff, value);
        }

        /// <summary>
        /// Stored as a short and passed through to the entity with no range check here.
        /// </summary>
        [Display(Name = "CanBusSpeed_Display", ResourceType = typeof(HousingConfigurationResource))]
        public short CanBusSpeed
        {
            get => canBusSpeed;
            set => this.Set(ref canBusSpeed, value);
        }

        /// <summary>
        /// Display text comes from CarResource rather than HousingConfigurationResource; the value
        /// is set from the constructor argument and is not persisted.
        /// </summary>
        [Display(Name = "CarFuelType_Electric", ResourceType = typeof(CarResource))]
        public bool IsElectric
        {
            get => isElectric;
            set => this.Set(ref isElectric, value);
        }

        /// <summary>
        /// When Set returns true, copies the model's Id into vehicleModelId, or 0 for null, so
        /// clearing the model makes CreateEntity write VehicleModelId 0.
        /// </summary>
        public VehicleModel VehicleModel
        {
            get => vehicleModel;
            set
            {
                if (this.Set(ref vehicleModel, value))
                {
                    vehicleModelId = value?.Id ?? 0;
                }
            }
        }

        /// <summary>
        /// True only when none of the four measurements can be computed. RefreshIsPrototype keeps
        /// it current, and it is not persisted.
        /// </summary>
        [Display(Name = "VehicleIsPrototype_Display", ResourceType = typeof(HousingConfigurationResource))]
        public bool VehicleIsPrototype { get;  set; }

        /// <summary>
        /// Builds a fresh entity from the current values. VehicleModelId comes from the private
        /// field rather than from VehicleModel, and the derived flags, IsElectric and
        /// ConfigurationOnBoardDeviceTrouble are left out.
        /// </summary>
        public override HousingConfigurationEntity CreateEntity()
        {
            return new HousingConfigurationEntity()
            {
                Id = Id,
                Name = Name,
                KilometerIdentifier = KilometerIdentifier,
                KilometerCalculation = KilometerCalculation,
                PercentageEnergyLeftIdentifier = PercentageEnergyLeftIdentifier,
                PercentageEnergyLeftCalculation = PercentageEnergyLeftCalculation,
                AutonomyEnergyLeftIdentifier = AutonomyEnergyLeftIdentifier,
                AutonomyEnergyLeftCalculation = AutonomyEnergyLeftCalculation,
                EnergyIsChargingIdentifier = EnergyIsChargingIdentifier,
                EnergyIsChargingCalculation = EnergyIsChargingCalculation,
                ConfirmLock = ConfirmLock,
                BatteryVoltageRestoredWhenApcOff = BatteryVoltageRestoredWhenApcOff,
                CanBusSpeed = CanBusSpeed,
                VehicleModelId = vehicleModelId,
                CreatedDate = CreatedDate,
                UpdatedDate = UpdatedDate
            };
        }

        /// <summary>
        /// Each of the four refresh methods recomputes one flag and then VehicleIsPrototype, so the
        /// prototype flag never lags behind the flag that just changed.
        /// </summary>
        private void RefreshCanComputePercentageEnergyLeft()
        {
            CanComputePercentageEnergyLeft = IsCalculPossible(PercentageEnergyLeftIdentifier, PercentageEnergyLeftCalculation);

            RefreshIsPrototype();
        }

        private void RefreshCanComputeAutonomyEnergyLeft()
        {
            CanComputeAutonomyEnergyLeft = IsCalculPossible(AutonomyEnergyLeftIdentifier, AutonomyEnergyLeftCalculation);

            RefreshIsPrototype();
        }

        private void RefreshCanComputeKilometer()
        {
            CanComputeKilometer = IsCalculPossible(KilometerIdentifier, KilometerCalculation);

            RefreshIsPrototype();
        }

        private void RefreshCanComputeEnergyIsCharging()
        {
            CanComputeEnergyIsCharging = IsCalculPossible(EnergyIsChargingIdentifier, EnergyIsChargingCalculation);

            RefreshIsPrototype();
        }

        /// <summary>
        /// Example: if only the kilometer pair is non-empty, CanComputeKilometer is true and the
        /// result is false. Setting KilometerCalculation to an empty string then makes all four
        /// flags false and the result true.
        /// </summary>
        private void RefreshIsPrototype()
        {
            VehicleIsPrototype = !CanComputeKilometer && !CanComputePercentageEnergyLeft && !CanComputeAutonomyEnergyLeft && !CanComputeEnergyIsCharging;
        }

        /// <summary>
        /// Both strings must be non-null and non-empty, and whitespace counts as present because
        /// IsNullOrEmpty does not trim. For example, a set identifier with a null calculation gives
        /// false.
        /// </summary>
        private bool IsCalculPossible(string identifier, string calculation)
        {
            return !string.IsNullOrEmpty(calculation) && !string.IsNullOrEmpty(identifier);
        }
    }
}
