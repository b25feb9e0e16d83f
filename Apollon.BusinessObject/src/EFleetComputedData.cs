/*
 * Holds one computed trip record for a registration and location, and converts it to and from
 * EFleetComputedDataEntity. The entity constructor hands the entity to the base, then copies each
 * value through its property, so every write passes through Set with the property's name.
 * CreateEntity goes the other way and builds a new entity from the backing fields. Both
 * constructors install an EFleetComputedDataValidation, so an object made either way carries the
 * same validator.
 */
using Apollon.BusinessObject.Validation;
using Apollon.Entities;
using DaldeZo.Library.Notify;
using DaldeZo.Library.Validation;
using System;
using System.Text.Json.Serialization;

namespace Apollon.BusinessObject
{
    /// <summary>
    /// Business Object of EFleetComputedData entity
    /// </summary>
    public class EFleetComputedData :  BaseBusinessObject<EFleetComputedDataEntity>
    {
        #region "Attributes"

        /// <summary>
        /// RegistrationId attribute
        /// </summary>
        int registrationId;

        /// <summary>
        /// LormevexLocationId attribute
        /// </summary>
        int lormevexLocationId;

        /// <summary>
        /// DepartureDate attribute
        /// </summary>
        DateTime departureDate;

        /// <summary>
        /// TraveledDistance attribute
        /// </summary>
        int traveledDistance;

        /// <summary>
        /// TravelDuration attribute
        /// </summary>
        int travelDuration;

        /// <summary>
        /// AverageSpeed attribute
        /// </summary>
        int averageSpeed;

        /// <summary>
        /// BreakDurationBeforeTravel attribute
        /// </summary>
        int breakDurationBeforeTravel;

        /// <summary>
        /// DepartureLatitude attribute
        /// </summary>
        int? departureLatitude;

        /// <summary>
        /// DepartureLongitude attribute
        /// </summary>
        int? departureLongitude;

        /// <summary>
        /// ArrivalLatitude attribute
        /// </summary>
        int? arrivalLatitude;

        /// <summary>
        /// ArrivalLongitude attribute
        /// </summary>
        int? arrivalLongitude;

        /// <summary>
        /// Processed attribute
        /// </summary>
        bool processed;

        #endregion "Attributes"

        #region "Constructors"

        /// <summary>
        /// Constructor of EFleetComputedData business object
        /// </summary>
        public EFleetComputedData()
        {
            // The parameterless constructor leaves every field at its default (zeros,
            // DateTime.MinValue, null coordinates, Processed false), so a caller must fill the
            // properties before building an entity from it.
            ValidationService = new EFleetComputedDataValidation();
        }

        /// <summary>
        /// Constructor of business object with deta
        /// </summary> 
        /// <param name="entity">EFleetComputedData entity</param>
        public EFleetComputedData(EFleetComputedDataEntity entity) : base(entity)
        {
            // Values go through the properties rather than the fields, so each one runs through
            // Set exactly as a later edit would. Each setter touches only its own field, so the
            // order of these assignments does not matter.
            RegistrationId = entity.RegistrationId;
            LormevexLocationId = entity.LormevexLocationId;
            DepartureDate = entity.DepartureDate;
            TraveledDistance = entity.TraveledDistance;
            TravelDuration = entity.TravelDuration;
            AverageSpeed = entity.AverageSpeed;
            BreakDurationBeforeTravel = entity.BreakDurationBeforeTravel;
            // The four coordinates are nullable integers, so a missing position on the entity
            // stays null here and comes back as null from CreateEntity instead of becoming zero.
            DepartureLatitude = entity.DepartureLatitude;
            DepartureLongitude = entity.DepartureLongitude;
            ArrivalLatitude = entity.ArrivalLatitude;
            ArrivalLongitude = entity.ArrivalLongitude;
            Processed = entity.Processed;

            // This constructor chains to base(entity) rather than this(), so it does not run the
            // parameterless constructor's assignment; this line is what gives an entity-built
            // object its EFleetComputedDataValidation.
            ValidationService = new EFleetComputedDataValidation();
        }

        #endregion "Constructors"

        #region "Public Properties"

        /// <summary>
        /// Get/Set RegistrationId
        /// </summary>
        public int RegistrationId
        {
            get => registrationId;
            // Every setter here follows this pattern: the backing field is passed by ref so Set
            // can write it, and nameof keeps the reported name equal to the property name if the
            // property is renamed.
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
        /// Get/Set DepartureDate
        /// </summary>
        public DateTime DepartureDate
        {
            get => departureDate;
            // DepartureDate is a DateTime value, so the entity and this object never share it; a
            // default object holds DateTime.MinValue here.
            set => this.Set(ref departureDate, value, nameof(DepartureDate));
        }

        /// <summary>
        /// Get/Set TraveledDistance
        /// </summary>
        public int TraveledDistance
        {
            get => traveledDistance;
            set => this.Set(ref traveledDistance, value, nameof(TraveledDistance));
        }

        /// <summary>
        /// Get/Set TravelDuration
        /// </summary>
        public int TravelDuration
        {
            get => travelDuration;
            set => this.Set(ref travelDuration, value, nameof(TravelDuration));
        }

        /// <summary>
        /// Get/Set AverageSpeed
        /// </summary>
        public int AverageSpeed
        {
            get => averageSpeed;
            set => this.Set(ref averageSpeed, value, nameof(AverageSpeed));
        }

        /// <summary>
        /// Get/Set BreakDurationBeforeTravel
        /// </summary>
        public int BreakDurationBeforeTravel
        {
            get => breakDurationBeforeTravel;
            // Like the distance, duration and speed values, this is a plain int, and the setter
            // itself accepts any int, including negatives.
            set => this.Set(ref breakDurationBeforeTravel, value, nameof(BreakDurationBeforeTravel));
        }

        /// <summary>
        /// Get/Set DepartureLatitude
        /// </summary>
        public int? DepartureLatitude
        {
            get => departureLatitude;
            set => this.Set(ref departureLatitude, value, nameof(DepartureLatitude));
        }

        /// <summary>
        /// Get/Set DepartureLongitude
        /// </summary>
        public int? DepartureLongitude
        {
            get => departureLongitude;
            set => this.Set(ref departureLongitude, value, nameof(DepartureLongitude));
        }

        /// <summary>
        /// Get/Set ArrivalLatitude
        /// </summary>
        public int? ArrivalLatitude
        {
            get => arrivalLatitude;
            set => this.Set(ref arrivalLatitude, value, nameof(ArrivalLatitude));
        }

        /// <summary>
        /// Get/Set ArrivalLongitude
        /// </summary>
        public int? ArrivalLongitude
        {
            get => arrivalLongitude;
            set => this.Set(ref arrivalLongitude, value, nameof(ArrivalLongitude));
        }

        /// <summary>
        /// Get/Set Processed
        /// </summary>
        public bool Processed
        {
            get => processed;
            // Processed is false on a new object and is copied unchanged in both directions.
            set => this.Set(ref processed, value, nameof(Processed));
        }
        #endregion "Public Properties"

        #region "Methods"

        /// <summary>
        /// Create a EFleetComputedDataEntity with current instance
        /// </summary>
        /// <returns>EFleetComputedDataEntity entity</returns>
        public override EFleetComputedDataEntity CreateEntity()
        {
            // Reads the backing fields directly; the getters return the same fields, so the result
            // is identical. Each call produces a new entity holding only value-type copies, so
            // later edits to this object do not alter an entity already returned.
            return new EFleetComputedDataEntity
            {
                RegistrationId = RegistrationId
                , LormevexLocationId = LormevexLocationId
                , DepartureDate = departureDate
                , TraveledDistance = traveledDistance
                , TravelDuration = travelDuration
                , AverageSpeed = averageSpeed
                , BreakDurationBeforeTravel = breakDurationBeforeTravel
                , DepartureLatitude = departureLatitude
                , DepartureLongitude = departureLongitude
                , ArrivalLatitude = arrivalLatitude
                , ArrivalLongitude = arrivalLongitude
                , Processed = processed
            };
        }

        #endregion "Methods"
    }
}
