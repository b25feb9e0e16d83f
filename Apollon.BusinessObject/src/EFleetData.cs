using Apollon.BusinessObject.Validation;
using Apollon.Entities;
using DaldeZo.Library.Notify;
using DaldeZo.Library.Validation;
using System;
using System.Text.Json.Serialization;

namespace Apollon.BusinessObject
{
    /// <summary>
    /// Business Object of EFleetData entity
    /// </summary>
    public class EFleetData : BaseBusinessObject<EFleetDataEntity>
    {
        #region "Attributes"

        /// <summary>
        /// Id attribute
        /// </summary>
        int id;

        /// <summary>
        /// RegistrationId attribute
        /// </summary>
        int registrationId;

        /// <summary>
        /// LormevexLocationId attribute
        /// </summary>
        int lormevexLocationId;

        /// <summary>
        /// PersonId attribute
        /// </summary>
        Guid? personId;

        /// <summary>
        /// MessageDate attribute
        /// </summary>
        DateTime messageDate;

        /// <summary>
        /// FixedMessageDate attribute
        /// </summary>
        DateTime? fixedMessageDate;

        /// <summary>
        /// AutomaticMessage attribute
        /// </summary>
        bool automaticMessage;

        /// <summary>
        /// VehicleEngineState attribute
        /// </summary>
        bool vehicleEngineState;

        /// <summary>
        /// Latitude attribute
        /// </summary>
        int? latitude;

        /// <summary>
        /// Longitude attribute
        /// </summary>
        int? longitude;

        /// <summary>
        /// GeolocDate attribute
        /// </summary>
        DateTime? geolocDate;

        /// <summary>
        /// VehicleKilometers attribute
        /// </summary>
        int vehicleKilometers;

        /// <summary>
        /// PrivacyModeEnabled attribute
        /// </summary>
        bool privacyModeEnabled;

        /// <summary>
        /// PreviousLogOffSet attribute
        /// </summary>
        int? previousLogOffSet;

        /// <summary>
        /// PreviousLogMessageDate attribute
        /// </summary>
        DateTime? previousLogMessageDate;

        /// <summary>
        /// PreviousLogFixed attribute
        /// </summary>
        bool previousLogFixed;

        /// <summary>
        /// Processed attribute
        /// </summary>
        bool processed;
        /// <summary>
        /// ProcessDate attribute
        /// </summary>
        DateTime? processDate;

        #endregion "Attributes"

        #region "Constructors"

        /// <summary>
        /// Constructor of EFleetData business object
        /// </summary>
        public EFleetData()
        {
            // Validation rules for a telemetry message come from EFleetDataValidation; both
            // constructors assign it.
            ValidationService = new EFleetDataValidation();
        }

        /// <summary>
        /// Constructor of business object with data
        /// </summary> 
        /// <param name="entity">EFleetData entity</param>
        public EFleetData(EFleetDataEntity entity) : base(entity)
        {
            // The copy goes through the setters, so change notifications can fire for each field
            // during construction.
            Id = entity.Id;
            RegistrationId = entity.RegistrationId;
            LormevexLocationId = entity.LormevexLocationId;
            // PersonId is nullable; a message not tied to a person keeps a null Guid rather than
            // Guid.Empty.
            PersonId = entity.PersonId;
            MessageDate = entity.MessageDate;
            // MessageDate is always present, while FixedMessageDate is optional and kept as a
            // separate value, so the received date is never overwritten.
            FixedMessageDate = entity.FixedMessageDate;
            AutomaticMessage = entity.AutomaticMessage;
            VehicleEngineState = entity.VehicleEngineState;
            Latitude = entity.Latitude;
            Longitude = entity.Longitude;
            // GeolocDate is nullable and independent of Latitude and Longitude; each of the three
            // may be null on its own.
            GeolocDate = entity.GeolocDate;
            VehicleKilometers = entity.VehicleKilometers;
            PrivacyModeEnabled = entity.PrivacyModeEnabled;
            // The PreviousLog values are nullable and copied unchanged, so a message with no
            // earlier log keeps nulls for its offset and date.
            PreviousLogOffSet = entity.PreviousLogOffSet;
            PreviousLogMessageDate = entity.PreviousLogMessageDate;
            PreviousLogFixed = entity.PreviousLogFixed;
            Processed = entity.Processed;
            // ProcessDate is nullable and kept apart from the Processed flag; the code sets no
            // link between the two.
            ProcessDate = entity.ProcessDate;
            // Assigned last, after all values are copied.
            ValidationService = new EFleetDataValidation();
        }

        #endregion "Constructors"

        #region "Public Properties"

        /// <summary>
        /// Get/Set Id
        /// </summary>
        public int Id
        {
            get => id;
            set => this.Set(ref id, value, nameof(Id));
        }

        /// <summary>
        /// Get/Set RegistrationId
        /// </summary>
        public int RegistrationId
        {
            get => registrationId;
            set => this.Set(ref registrationId, value, nameof(RegistrationId));
        }

        /// <summary>
        /// Get/Set LormevexLocationId
        /// </summary>
        public int LormevexLocationId
        {
            get => lormevexLocationId;
            set => this.Set(ref lormevexLocationId, value, nameof(LormevexLocationId));
        }

        /// <summary>
        /// Get/Set PersonId
        /// </summary>
        public Guid? PersonId
        {
            get => personId;
            set => this.Set(ref personId, value, nameof(PersonId));
        }

        /// <summary>
        /// Get/Set MessageDate
        /// </summary>
        public DateTime MessageDate
        {
            get => messageDate;
            set => this.Set(ref messageDate, value, nameof(MessageDate));
        }

        /// <summary>
        /// Get/Set FixedMessageDate
        /// </summary>
        public DateTime? FixedMessageDate
        {
            get => fixedMessageDate;
            set => this.Set(ref fixedMessageDate, value, nameof(FixedMessageDate));
        }

        /// <summary>
        /// Get/Set AutomaticMessage
        /// </summary>
        public bool AutomaticMessage
        {
            get => automaticMessage;
            set => this.Set(ref automaticMessage, value, nameof(AutomaticMessage));
        }

        /// <summary>
        /// Get/Set VehicleEngineState
        /// </summary>
        public bool VehicleEngineState
        {
            get => vehicleEngineState;
            set => this.Set(ref vehicleEngineState, value, nameof(VehicleEngineState));
        }

        /// <summary>
        /// Get/Set Latitude
        /// </summary>
        public int? Latitude
        {
            get => latitude;
            set => this.Set(ref latitude, value, nameof(Latitude));
        }

        /// <summary>
        /// Get/Set Longitude
        /// </summary>
        public int? Longitude
        {
            get => longitude;
            set => this.Set(ref longitude, value, nameof(Longitude));
        }

        /// <summary>
        /// Get/Set GeolocDate
        /// </summary>
        public DateTime? GeolocDate
        {
            get => geolocDate;
            set => this.Set(ref geolocDate, value, nameof(GeolocDate));
        }

        /// <summary>
        /// Get/Set VehicleKilometers
        /// </summary>
        public int VehicleKilometers
        {
            get => vehicleKilometers;
            set => this.Set(ref vehicleKilometers, value, nameof(VehicleKilometers));
        }

        /// <summary>
        /// Get/Set PrivacyModeEnabled
        /// </summary>
        public bool PrivacyModeEnabled
        {
            get => privacyModeEnabled;
            set => this.Set(ref privacyModeEnabled, value, nameof(PrivacyModeEnabled));
        }

        /// <summary>
        /// Get/Set PreviousLogOffSet
        /// </summary>
        public int? PreviousLogOffSet
        {
            get => previousLogOffSet;
            set => this.Set(ref previousLogOffSet, value, nameof(PreviousLogOffSet));
        }

        /// <summary>
        /// Get/Set PreviousLogMessageDate
        /// </summary>
        public DateTime? PreviousLogMessageDate
        {
            get => previousLogMessageDate;
            set => this.Set(ref previousLogMessageDate, value, nameof(PreviousLogMessageDate));
        }

        /// <summary>
        /// Get/Set PreviousLogFixed
        /// </summary>
        public bool PreviousLogFixed
        {
            get => previousLogFixed;
            set => this.Set(ref previousLogFixed, value, nameof(PreviousLogFixed));
        }

        /// <summary>
        /// Get/Set Processed
        /// </summary>
        public bool Processed
        {
            get => processed;
            set => this.Set(ref processed, value, nameof(Processed));
        }

        /// <summary>
        /// Get/Set ProcessDate
        /// </summary>
        public DateTime? ProcessDate
        {
            get => processDate;
            set => this.Set(ref processDate, value, nameof(ProcessDate));
        }

        #endregion "Public Properties"

        #region "Methods"

        /// <summary>
        /// Create a EFleetDataEntity with current instance
        /// </summary>
        /// <returns>EFleetDataEntity entity</returns>
        public override EFleetDataEntity CreateEntity()
        {
            // Unlike the trip object, this entity also receives CreatedDate and UpdatedDate from
            // the base object, so both timestamps survive a load and save round trip.
            return new EFleetDataEntity
            {
                Id = Id
                , RegistrationId = RegistrationId
                , LormevexLocationId = LormevexLocationId
                , PersonId = PersonId
                , MessageDate = MessageDate
                , FixedMessageDate = FixedMessageDate
                , AutomaticMessage = AutomaticMessage
                , VehicleEngineState = VehicleEngineState
                , Latitude = Latitude
                , Longitude = Longitude
                , GeolocDate = GeolocDate
                , VehicleKilometers = VehicleKilometers
                , PrivacyModeEnabled = PrivacyModeEnabled
                , PreviousLogOffSet = PreviousLogOffSet
                , PreviousLogMessageDate = PreviousLogMessageDate
                , PreviousLogFixed = previousLogFixed
                , Processed = Processed
                , ProcessDate = ProcessDate
                , CreatedDate =  CreatedDate,
                UpdatedDate = UpdatedDate
            };
        }

        #endregion "Methods"
    }
}
