using Apollon.BusinessObject.Validation;
using Apollon.Entities;
using DaldeZo.Library.Notify;
using DaldeZo.Library.Validation;
using System;
using System.Text.Json.Serialization;

namespace Apollon.BusinessObject
{
    /// <summary>
    /// Business Object of EFleetScore entity
    /// </summary>
    public class EFleetScore : BaseBusinessObject<EFleetScoreEntity>
    {
        #region "Attributes"

        /// <summary>
        /// RegistrationId attribute
        /// </summary>
        int registrationId;

        /// <summary>
        /// Travels attribute
        /// </summary>
        int travels;

        /// <summary>
        /// InAutonomy attribute
        /// </summary>
        int inAutonomy;

        /// <summary>
        /// EnoughChargingTime attribute
        /// </summary>
        int enoughChargingTime;

        /// <summary>
        /// InSpeedAverage attribute
        /// </summary>
        int inSpeedAverage;

        /// <summary>
        /// ChargingPointParking attribute
        /// </summary>
        int chargingPointParking;

        /// <summary>
        /// ChargingPointLatitude attribute
        /// </summary>
        int? chargingPointLatitude;

        /// <summary>
        /// ChargingPointLongitude attribute
        /// </summary>
        int? chargingPointLongitude;

        /// <summary>
        /// ScoreV1 attribute
        /// </summary>
        int scoreV1;

        #endregion "Attributes"

        #region "Constructors"

        /// <summary>
        /// Constructor of EFleetScore business object
        /// </summary>
        public EFleetScore()
        {
            // Score rules come from EFleetScoreValidation, assigned in both constructors.
            ValidationService = new EFleetScoreValidation();
        }

        /// <summary>
        /// Constructor of business object with deta
        /// </summary> 
        /// <param name="entity">EFleetScore entity</param>
        public EFleetScore(EFleetScoreEntity entity) : base(entity)
        {
            // Copied through the setters, so each field may raise a change notification during
            // construction.
            RegistrationId = entity.RegistrationId;
            Travels = entity.Travels;
            InAutonomy = entity.InAutonomy;
            EnoughChargingTime = entity.EnoughChargingTime;
            InSpeedAverage = entity.InSpeedAverage;
            ChargingPointParking = entity.ChargingPointParking;
            // Charging point coordinates are nullable; a score with no charging point position
            // keeps null in both directions of the conversion.
            ChargingPointLatitude = entity.ChargingPointLatitude;
            ChargingPointLongitude = entity.ChargingPointLongitude;
            ScoreV1 = entity.ScoreV1;
            // Set last, after the values are in place.
            ValidationService = new EFleetScoreValidation();
        }

        #endregion "Constructors"

        #region "Public Properties"

        /// <summary>
        /// Get/Set RegistrationId
        /// </summary>
        public int RegistrationId
        {
            get => registrationId;
            // Property names in notifications come from nameof, so they stay correct under
            // renames.
            set => this.Set(ref registrationId, value, nameof(RegistrationId));
        }

        /// <summary>
        /// Get/Set Travels
        /// </summary>
        public int Travels
        {
            get => travels;
            set => this.Set(ref travels, value, nameof(Travels));
        }

        /// <summary>
        /// Get/Set InAutonomy
        /// </summary>
        public int InAutonomy
        {
            get => inAutonomy;
            set => this.Set(ref inAutonomy, value, nameof(InAutonomy));
        }

        /// <summary>
        /// Get/Set EnoughChargingTime
        /// </summary>
        public int EnoughChargingTime
        {
            get => enoughChargingTime;
            set => this.Set(ref enoughChargingTime, value, nameof(EnoughChargingTime));
        }

        /// <summary>
        /// Get/Set InSpeedAverage
        /// </summary>
        public int InSpeedAverage
        {
            get => inSpeedAverage;
            set => this.Set(ref inSpeedAverage, value, nameof(InSpeedAverage));
        }

        /// <summary>
        /// Get/Set ChargingPointParking
        /// </summary>
        public int ChargingPointParking
        {
            get => chargingPointParking;
            set => this.Set(ref chargingPointParking, value, nameof(ChargingPointParking));
        }

        /// <summary>
        /// Get/Set ChargingPointLatitude
        /// </summary>
        public int? ChargingPointLatitude
        {
            get => chargingPointLatitude;
            set => this.Set(ref chargingPointLatitude, value, nameof(ChargingPointLatitude));
        }

        /// <summary>
        /// Get/Set ChargingPointLongitude
        /// </summary>
        public int? ChargingPointLongitude
        {
            get => chargingPointLongitude;
            set => this.Set(ref chargingPointLongitude, value, nameof(ChargingPointLongitude));
        }

        /// <summary>
        /// Get/Set ScoreV1
        /// </summary>
        public int ScoreV1
        {
            get => scoreV1;
            set => this.Set(ref scoreV1, value, nameof(ScoreV1));
        }
        #endregion "Public Properties"

        #region "Methods"

        /// <summary>
        /// Create a EFleetScoreEntity with current instance
        /// </summary>
        /// <returns>EFleetScoreEntity entity</returns>
        public override EFleetScoreEntity CreateEntity()
        {
            // CreatedDate and UpdatedDate come from the base object, so they are carried back into
            // the entity along with the score fields.
            return new EFleetScoreEntity
            {
                RegistrationId = RegistrationId
                , Travels = Travels
                , InAutonomy = InAutonomy
                , EnoughChargingTime = EnoughChargingTime
                , InSpeedAverage = InSpeedAverage
                , ChargingPointParking = ChargingPointParking
                , ChargingPointLatitude = ChargingPointLatitude
                , ChargingPointLongitude = ChargingPointLongitude
                , ScoreV1 = ScoreV1
                , CreatedDate = CreatedDate,
                UpdatedDate = UpdatedDate
            };
        }

        #endregion "Methods"
    }
}
