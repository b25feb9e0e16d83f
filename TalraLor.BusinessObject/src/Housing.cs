/*
 * Holds one housing's state as a notifying business object and converts it to and from
 * HousingEntity. The mapping constructor chains to the parameterless one for its validator. It
 * then copies each entity column through the property setters and takes the group as a separate
 * object rather than reading it from the entity. The HousingGroup setter caches the group's Id in
 * housingGroupId, which CreateEntity later writes as the entity's group key, so a group must be
 * assigned for that key to be nonzero. ToString and ToScopeDictionary build short text and
 * key/value pairs for logging, reading the group through null checks.
 */
using TalraLor.BusinessObject.Resources.Housing;
using TalraLor.BusinessObject.Validation;
using TalraLor.Entities;
using DaldeZo.Library.Notify;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace TalraLor.BusinessObject
{
    /// <summary>
    /// An in-vehicle box with its last known location, vehicle, energy, Bluetooth and configuration
    /// state. Properties backed by Set notify on change. The plain auto-properties (CreatedDate,
    /// LastCommunicationDate, the Bluetooth and virtual key values) do not.
    /// </summary>
    public class Housing : BaseBusinessObject<HousingEntity>
    {
        #region Attributes
        /// <summary>
        /// These fields back the properties that call Set. Assigning one directly instead of
        /// through its property skips Set and its change notification.
        /// </summary>
        private string number;
        private string phone;
        private string version;
        private bool isInstalled;
        private bool textModeOnly;
        /// <summary>
        /// Both coordinates are decimal?, so a missing position stays null rather than becoming
        /// 0,0, and null round-trips to the entity.
        /// </summary>
        private decimal? latitude;
        private decimal? longitude;
        private DateTime? locationDate;
        private int? wheelerRegistrationId;
        /// <summary>
        /// A Housing built with the parameterless constructor starts at 0 here, and CreateEntity
        /// then writes 0 as the customer key.
        /// </summary>
        private short pantheonCustomerId;
        private int? vehicleKilometer;
        private short? vehicleBatteryVoltage;
        private bool? vehicleEngineState;
        private bool? vehicleIsMalfunctionIndicatorLamp;
        private bool? vehicleImmobilizerEnable;
        private bool? vehicleIsDoorLocked;

        /// <summary>
        /// Energy values are stored as given. No setter or attribute in this class limits them, so
        /// a percentage above 100 or a negative autonomy is kept and written back unchanged.
        /// </summary>
        private short? energyPercentageLeft;
        private short? energyAutonomyLeft;
        private bool? energyIsCharging;

        private DateTime? configurationDate;
        /// <summary>
        /// Without a mapping this starts at the enum's zero value, which ConfigurationStateDisplay
        /// prints by name, or as 0 if no member has that value.
        /// </summary>
        private HousingConfigurationStateEntityEnum configurationState;
        private string configuration;
        /// <summary>
        /// Written only by the HousingGroup setter and read only by CreateEntity, so it stays 0
        /// until a non-null group is assigned.
        /// </summary>
        private short housingGroupId;
        private HousingGroup housingGroup;
        private string comment;
        #endregion

        #region Constructor
        /// <summary>
        /// Every instance gets its own HousingValidation, including those built from an entity,
        /// because the mapping constructor chains here.
        /// </summary>
        public Housing()
        {
            this.ValidationService = new HousingValidation();
        }
        /// <summary>
        /// Values are assigned through the setters, so a freshly mapped object goes through Set for
        /// each notifying property. The group goes through HousingGroup so housingGroupId is
        /// filled. The entity's group key column itself is not read.
        /// </summary>
        public Housing(HousingEntity housingEntity, HousingGroup housingGroup) : this()
        {
            // Id and CreatedDate are plain auto-properties, so these two assignments raise no
            // notification, unlike most assignments below.
            Id = housingEntity.Id;
            Number = housingEntity.Number;
            Phone = housingEntity.Phone;
            CreatedDate = housingEntity.CreatedDate;
            Version = housingEntity.Version;
            IsInstalled = housingEntity.IsInstalled;
            TextModeOnly = housingEntity.TextModeOnly;
            LastCommunicationDate = housingEntity.LastCommunicationDate;
            LocationDate = housingEntity.LocationDate;
            // Longitude and Latitude each go through their own Set call, so the position changes
            // in two separate steps and is briefly half old, half new.
            Longitude = housingEntity.Longitude;
            Latitude = housingEntity.Latitude;

            WheelerRegistrationId = housingEntity.WheelerRegistrationId;
            // A 0 here stays 0 and becomes the Customer.Id value in ToScopeDictionary.
            PantheonCustomerId = housingEntity.PantheonCustomerId;

            VehicleKilometer = housingEntity.VehicleKilometer;
            VehicleBatteryVoltage = housingEntity.VehicleBatteryVoltage;
            VehicleEngineState = housingEntity.VehicleEngineState;
            VehicleIsMalfunctionIndicatorLamp = housingEntity.VehicleIsMalfunctionIndicatorLamp;
            VehicleImmobilizerEnable = housingEntity.VehicleImmobilizerEnable;
            VehicleIsDoorLocked = housingEntity.VehicleIsDoorLocked;

            EnergyPercentageLeft = housingEntity.EnergyPercentageLeft;
            EnergyAutonomyLeft = housingEntity.EnergyAutonomyLeft;
            EnergyIsCharging = housingEntity.EnergyIsCharging;

            // The Bluetooth and virtual key values bypass Set and round-trip unchanged through
            // CreateEntity.
            BluetoothSoftwareVersion = housingEntity.BluetoothSoftwareVersion;
            BluetoothIdentifier = housingEntity.BluetoothIdentifier;
            BluetoothIdentifierDate = housingEntity.BluetoothIdentifierDate;
            BluetoothIdentifierNext = housingEntity.BluetoothIdentifierNext;
            BluetoothIdentifierNextDate = housingEntity.BluetoothIdentifierNextDate;
            VirtualKeyEncryptionKey = housingEntity.VirtualKeyEncryptionKey;
            VirtualKeyEncryptionKeyNext = housingEntity.VirtualKeyEncryptionKeyNext;

            ConfigurationDate = housingEntity.ConfigurationDate;
            Configuration = housingEntity.Configuration;
            // Configuration, ConfigurationDate and ConfigurationState are independent setters, so
            // nothing here checks that the three agree.
            ConfigurationState = housingEntity.ConfigurationState;
            // Passing null leaves housingGroupId at 0 whether or not Set reports a change, because
            // the field defaults to 0 and the setter also maps null to 0.
            this.HousingGroup = housingGroup;
            Comment = housingEntity.Comment;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Not routed through Set, so changing Id raises no notification. CreateEntity copies it
        /// unchanged.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Number is mandatory and at most 100 characters. Phone is at most 20 and Version at most
        /// 50. These limits apply when validation runs, not in the setters.
        /// </summary>
        [Display(Name = nameof(HousingResource.Number_Display), ResourceType = typeof(HousingResource))]
        [Required(ErrorMessageResourceName = nameof(HousingResource.Number_Required), ErrorMessageResourceType = typeof(HousingResource))]
        [StringLength(100, ErrorMessageResourceName = nameof(HousingResource.Number_Length), ErrorMessageResourceType = typeof(HousingResource))]
        public string Number
        {
            get => number; set
            {
                this.Set(ref number, value);
            }
        }

        /// <summary>
        /// A Housing created with the parameterless constructor keeps default(DateTime) here, and
        /// CreateEntity writes that value as is.
        /// </summary>
        [Display(Name = nameof(HousingResource.CreatedDate_Display), ResourceType = typeof(HousingResource))]
        public System.DateTime CreatedDate { get; set; }

        [Display(Name = nameof(HousingResource.HousingPhone_Display), ResourceType = typeof(HousingResource))]
        [StringLength(20, ErrorMessageResourceName = nameof(HousingResource.Phone_Length), ErrorMessageResourceType = typeof(HousingResource))]
        public string Phone
        {
            get => phone; set
            {
                this.Set(ref phone, value);
            }
        }

        [Display(Name = nameof(HousingResource.HousingVersion_Display), ResourceType = typeof(HousingResource))]
        [StringLength(50, ErrorMessageResourceName = nameof(HousingResource.Version_Length), ErrorMessageResourceType = typeof(HousingResource))]
        public string Version
        {
            get => version; set
            {
                this.Set(ref version, value);
            }
        }

        /// <summary>
        /// TextModeOnly and IsInstalled are non-nullable, so a new Housing starts with false for
        /// both and CreateEntity always writes a concrete value.
        /// </summary>
        [Display(Name = nameof(HousingResource.HousingTextMode_Display), ResourceType = typeof(HousingResource))]
        public bool TextModeOnly {
            get
            {
                return this.textModeOnly;
            }
            set
            {
                this.Set(ref this.textModeOnly, value);
            }
        }
        [Display(Name = nameof(HousingResource.IsInstalled_Display), ResourceType = typeof(HousingResource))]
        public bool IsInstalled {
            get
            {
                return this.isInstalled;
            }
            set
            {
                this.Set(ref this.isInstalled, value);
            }
        }
        /// <summary>
        /// Latitude and Longitude are nullable and set independently of LocationDate. A caller
        /// updating a position has to set all three to keep them consistent.
        /// </summary>
        public decimal? Latitude {
            get
            {
                return this.latitude;
            }
            set
            {
                this.Set(ref this.latitude, value);
            }
        }
        public decimal? Longitude {
            get
            {
                return this.longitude;
            }
            set
            {
                this.Set(ref this.longitude, value);
            }
        }

        [Display(Name = nameof(HousingResource.LocationDate_Display), ResourceType = typeof(HousingResource))]
        public DateTime? LocationDate {
            get
            {
                return this.locationDate;
            }
            set
            {
                this.Set(ref this.locationDate, value);
            }
        }

        [Display(Name = nameof(HousingResource.LastCommunication_Display), ResourceType = typeof(HousingResource))]
        public DateTime? LastCommunicationDate { get; set; }

        /// <summary>
        /// Nullable. Null passes through the constructor and CreateEntity unchanged.
        /// </summary>
        [Display(Name = nameof(HousingResource.HousingVehicle),ResourceType = typeof(HousingResource))]
        public int? WheelerRegistrationId {
            get
            {
                return this.wheelerRegistrationId;
            }
            set
            {
                this.Set(ref this.wheelerRegistrationId, value);
            }
        }

        /// <summary>
        /// This is a non-nullable short, so "no customer" can only be represented as 0.
        /// </summary>
        [Display(Name = nameof(HousingResource.PantheonCustomer_Display), ResourceType = typeof(HousingResource))]
        public short PantheonCustomerId
        {
            get
            {
                return this.pantheonCustomerId;
            }
            set
            {
                this.Set(ref this.pantheonCustomerId, value);
            }

        }

        /// <summary>
        /// Vehicle readings are nullable and null round-trips unchanged. No setter here checks the
        /// values, so a negative kilometer count or voltage is stored as given.
        /// </summary>
        [Display(Name = nameof(HousingResource.VehicleKilometer_Display), ResourceType = typeof(HousingResource))]
        public int? VehicleKilometer
        {
            get
            {
                return this.vehicleKilometer;
            }
            set
            {
                this.Set(ref this.vehicleKilometer, value);
            }
        }
        [Display(Name = nameof(HousingResource.VehicleBatteryVoltageDisplay), ResourceType = typeof(HousingResource))]
        public short? VehicleBatteryVoltage
        {
            get
            {
                return this.vehicleBatteryVoltage;
            }
            set
            {
                this.Set(ref this.vehicleBatteryVoltage, value);
            }
        }
        /// <summary>
        /// Tri-state: null is kept distinct from false, and neither the constructor nor
        /// CreateEntity coalesces it.
        /// </summary>
        [Display(Name = nameof(HousingResource.VehicleEngineState_Display), ResourceType = typeof(HousingResource))]
        public bool? VehicleEngineState
        {
            get
            {
                return this.vehicleEngineState;
            }
            set
            {
                this.Set(ref this.vehicleEngineState, value);
            }
        }

        [Display(Name = nameof(HousingResource.VehicleIsMalfunctionIndicatorLamp_Display), ResourceType = typeof(HousingResource))]
        public bool? VehicleIsMalfunctionIndicatorLamp
        {
            get
            {
                return this.vehicleIsMalfunctionIndicatorLamp;
            }
            set
            {
                this.Set(ref this.vehicleIsMalfunctionIndicatorLamp, value);
            }
        }
        [Display(Name = nameof(HousingResource.VehicleImmobilizerEnable_Display), ResourceType = typeof(HousingResource))]
        public bool? VehicleImmobilizerEnable
        {
            get
            {
                return this.vehicleImmobilizerEnable;
            }
            set
            {
                this.Set(ref this.vehicleImmobilizerEnable, value);
            }
        }

        [Display(Name = nameof(HousingResource.VehicleIsDoorsLocked_Display), ResourceType = typeof(HousingResource))]
        public bool? VehicleIsDoorLocked
        {
            get
            {
                return this.vehicleIsDoorLocked;
            }
            set
            {
                this.Set(ref this.vehicleIsDoorLocked, value);
            }
        }

        [Display(Name = nameof(HousingResource.EnergyPercentageLeft_Display), ResourceType = typeof(HousingResource))]
        public short? EnergyPercentageLeft
        {
            get
            {
                return this.energyPercentageLeft;
            }
            set
            {
                this.Set(ref this.energyPercentageLeft, value);
            }
        }

        [Display(Name = nameof(HousingResource.EnergyAutonomyLeft_Display), ResourceType = typeof(HousingResource))]
        public short? EnergyAutonomyLeft
        {
            get
            {
                return this.energyAutonomyLeft;
            }
            set
            {
                this.Set(ref this.energyAutonomyLeft, value);
            }
        }
        [Display(Name = nameof(HousingResource.EnergyIsCharging_Display), ResourceType = typeof(HousingResource))]
        public bool? EnergyIsCharging
        {
            get
            {
                return this.energyIsCharging;
            }
            set
            {
                this.Set(ref this.energyIsCharging, value);
            }
        }

        /// <summary>
        /// The five Bluetooth values are plain auto-properties copied in both directions. None
        /// carries a StringLength attribute like Number, Phone and Version do.
        /// </summary>
        [Display(Name = nameof(HousingResource.BluetoothSoftwareVersion_Display), ResourceType = typeof(HousingResource))]
        public string BluetoothSoftwareVersion { get; set; }

        [Display(Name = nameof(HousingResource.BluetoothIdentifier_Display), ResourceType = typeof(HousingResource))]
        public string BluetoothIdentifier { get; set; }

        [Display(Name = nameof(HousingResource.BluetoothIdentifierDate_Display), ResourceType = typeof(HousingResource))]
        public DateTime? BluetoothIdentifierDate { get; set; }

        [Display(Name = nameof(HousingResource.BluetoothIdentierNext_Display), ResourceType = typeof(HousingResource))]
        public string BluetoothIdentifierNext { get; set; }

        [Display(Name = nameof(HousingResource.BluetoothIdentifierNextDate_Display), ResourceType = typeof(HousingResource))]
        public DateTime? BluetoothIdentifierNextDate { get; set; }

        /// <summary>
        /// These keys are copied to the entity but kept out of ToString and ToScopeDictionary, so
        /// they do not reach log scopes. Keep it that way when adding fields there.
        /// </summary>
        public string VirtualKeyEncryptionKey { get; set; }

        public string VirtualKeyEncryptionKeyNext { get; set; }


        [Display(Name = nameof(HousingResource.ConfigurationDate_Display), ResourceType = typeof(HousingResource))]
        public DateTime? ConfigurationDate
        {
            get
            {
                return this.configurationDate;
            }
            set
            {
                this.Set(ref this.configurationDate, value);
            }
        }

        [Display(Name = nameof(HousingResource.ConfigurationState_Display), ResourceType = typeof(HousingResource))]
        public HousingConfigurationStateEntityEnum ConfigurationState
        {
            get
            {
                return configurationState;
            }
            set
            {
                this.Set(ref configurationState, value);
            }
        }

        /// <summary>
        /// This is the enum name, not a localized text. An undefined numeric value prints as the
        /// number.
        /// </summary>
        public string ConfigurationStateDisplay
        {
            get
            {
                return ConfigurationState.ToString();
            }
        }

        /// <summary>
        /// No StringLength attribute, so no length limit is declared here for the configuration
        /// text.
        /// </summary>
        [Display(Name = nameof(HousingResource.Configuration_Display), ResourceType = typeof(HousingResource))]
        public string Configuration
        {
            get => configuration; set
            {
                this.Set(ref configuration, value);
            }
        }

        /// <summary>
        /// housingGroupId is updated only when Set reports a change. Null maps to 0, which
        /// CreateEntity writes as the group key.
        /// </summary>
        [Display(Name = nameof(HousingGroupResource.HousingGroup_Display), ResourceType = typeof(HousingGroupResource))]
        public HousingGroup HousingGroup
        {
            get => housingGroup; set
            {
                // Example: assigning a group with Id 7 sets housingGroupId to 7, and assigning
                // null later sets it to 0. The Id is copied at assignment time, so CreateEntity
                // writes the Id the group had at that moment.
                if (this.Set(ref housingGroup, value))
                {
                    this.housingGroupId = value == null ? (short)0 : value.Id;
                }
            }
        }

        [Display(Name = nameof(HousingResource.Comment_Display), ResourceType = typeof(HousingResource))]
        public string Comment { get => comment; set => this.Set(ref comment, value); }

        #endregion

        #region Methods

        /// <summary>
        /// HousingGroupId comes from the cached field rather than HousingGroup.Id. A Housing built
        /// without a group is written with group 0. ValidationService and the HousingGroup object
        /// itself are not part of the entity.
        /// </summary>
        public override HousingEntity CreateEntity()
        {
            // A new entity is built on each call. Edits to the returned entity do not flow back
            // into this Housing, and later changes to the Housing need another call.
            return new HousingEntity
            {
                Id = this.Id,
                Number = this.Number,
                LastCommunicationDate = this.LastCommunicationDate,
                Phone = this.Phone,
                Version = this.Version,
                IsInstalled = this.IsInstalled,
                TextModeOnly = this.TextModeOnly,
                Latitude = this.Latitude,
                Longitude = this.Longitude,
                LocationDate = this.LocationDate,
                WheelerRegistrationId = this.WheelerRegistrationId,
                PantheonCustomerId = this.PantheonCustomerId,

                VehicleBatteryVoltage = this.VehicleBatteryVoltage,
                VehicleKilometer = this.VehicleKilometer,
                VehicleEngineState = this.VehicleEngineState,
                VehicleIsMalfunctionIndicatorLamp = this.VehicleIsMalfunctionIndicatorLamp,
                VehicleImmobilizerEnable = this.VehicleImmobilizerEnable,
                VehicleIsDoorLocked = this.VehicleIsDoorLocked,
                EnergyPercentageLeft = this.EnergyPercentageLeft,
                EnergyAutonomyLeft = this.EnergyAutonomyLeft,
                EnergyIsCharging = this.EnergyIsCharging,

                BluetoothSoftwareVersion = this.BluetoothSoftwareVersion,
                BluetoothIdentifier = this.BluetoothIdentifier,
                BluetoothIdentifierDate = this.BluetoothIdentifierDate,
                BluetoothIdentifierNext = this.BluetoothIdentifierNext,
                BluetoothIdentifierNextDate = this.BluetoothIdentifierNextDate,
                VirtualKeyEncryptionKey = this.VirtualKeyEncryptionKey,
                VirtualKeyEncryptionKeyNext = this.VirtualKeyEncryptionKeyNext,

                CreatedDate = this.CreatedDate,
                ConfigurationDate = this.ConfigurationDate,
                ConfigurationState = this.ConfigurationState,
                Configuration = this.Configuration,
                HousingGroupId = this.housingGroupId,
                Comment = this.Comment
            };
        }

        /// <summary>
        /// Only the group name is appended, and only when a group is set, so the text stays short
        /// for log lines.
        /// </summary>
        public override string ToString()
        {
            // Example: Number "H-12" in group "Fleet" gives "Number=H-12|HousingGroup=Fleet". A
            // null Number interpolates as empty, giving "Number=|HousingGroup=Fleet".
            if (this.HousingGroup != null)
            {
                return $"{nameof(this.Number)}={this.Number}" +
                    $"|{nameof(this.HousingGroup)}={this.HousingGroup.Name}";
            }

            // Without a group the result is only the number part, e.g. "Number=H-12".
            return $"{nameof(this.Number)}={this.Number}";
        }

        /// <summary>
        /// Every value tolerates a missing group through null propagation, leaving null entries
        /// rather than throwing. The type key is built from the HousingType type name. The customer
        /// entry uses the Customer.Id key with PantheonCustomerId as its value, so it joins other
        /// customer scopes.
        /// </summary>
        public IDictionary<string, object> ToScopeDictionary()
        {
            // The collection initializer calls Add, so a duplicate key would throw
            // ArgumentException each time this method runs, and every added key must stay unique.
            // The keys come out as "Housing.Number", "Housing.HousingType",
            // "Housing.HousingGroup.Name", "Housing.Version", "Housing.IsInstalled" and
            // "Customer.Id".
            var scopeDictionary = new Dictionary<string, object>
            {
                { nameof(Housing) + "." + nameof(Number), this.Number },
                { nameof(Housing) + "." + nameof(HousingType), this.HousingGroup?.HousingType?.Type },
                { nameof(Housing) + "." + nameof(HousingGroup) + "." + nameof(HousingGroup.Name), this.HousingGroup?.Name },
                { nameof(Housing) + "." + nameof(Version), this.Version },
                { nameof(Housing) + "." + nameof(IsInstalled), this.IsInstalled },


                { "Customer" + "." + nameof(Id), this.PantheonCustomerId }
            };

            // A fresh dictionary is returned on each call. IsInstalled and PantheonCustomerId are
            // boxed, so consumers see a bool and a short, and a Housing with no customer yields 0
            // under Customer.Id.
            return scopeDictionary;
        }
        #endregion
    }
}
