using Apollon.BusinessObject.Validation;
using Apollon.Entities;
using DaldeZo.Library.Notify;
using DaldeZo.Library.Validation;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;


namespace Apollon.BusinessObject
{
    /// <summary>
    /// Business Object of Event entity
    /// </summary>
    public class Event : BaseBusinessObject<EventEntity>
    {
        #region "Attributes"

        /// <summary>
        /// EventType attribute
        /// </summary>
        EventType eventType;

        /// <summary>
        /// BeginDate attribute
        /// </summary>
        DateTime beginDate;

        /// <summary>
        /// EndDate attribute
        /// </summary>
        DateTime endDate;


        /// <summary>
        /// StateId attribute
        /// </summary>
        short? stateId;

        /// <summary>
        /// State  property
        /// </summary>
        State state;

        /// <summary>
        /// ZoneId attribute
        /// </summary>
        short? zoneId;

        /// <summary>
        /// Zone  property
        /// </summary>
        Zone zone;

        #endregion "Attributes"

        #region "Constructors"

        /// <summary>
        /// Constructor of Event business object
        /// </summary>
        public Event()
        { }

        /// <summary>
        /// Constructor of business object with deta
        /// </summary> 
        /// <param name="entity">Event entity</param>
        /// <param name="state">State used to create Event</param>
        /// <param name="zone">Zone used to create Event</param>
        public Event(EventEntity entity, State state, Zone zone) : base(entity)
        {
            // Id is a plain auto-property and raises no change notification, unlike the other
            // properties.
            this.Id = entity.Id;
            this.EventType = entity.EventType;
            this.BeginDate = entity.BeginDate;
            this.EndDate = entity.EndDate;
            // State and Zone are set through their setters so that stateId and zoneId are derived
            // from the objects passed in. The entity's own StateId and ZoneId are never read here.
            this.State = state;
            this.Zone = zone;
        }

        #endregion "Constructors"

        #region "Public Properties"

        /// <summary>
        /// Get/Set Id property
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Get/Set EventType  property
        /// </summary>
        public EventType EventType
        {
            get => eventType;

            // The notification names are string literals here, so they must be edited by hand if a
            // property is renamed.
            set => this.Set(ref eventType, value, "EventType");
        }

        /// <summary>
        /// Get/Set BeginDate  property
        /// </summary>
        public DateTime BeginDate
        {
            get => beginDate;

            set => this.Set(ref beginDate, value, "BeginDate");
        }

        /// <summary>
        /// Get/Set EndDate  property
        /// </summary>
        public DateTime EndDate
        {
            get => endDate;

            set => this.Set(ref endDate, value, "EndDate");
        }

        /// <summary>
        /// Get/Set State  property
        /// </summary>
        public State State
        {
            get => state;

            set
            {
                // stateId is refreshed only when Set reports a change. Assigning null clears
                // stateId to null through the null-conditional access.
                if (this.Set(ref state, value, "State"))
                {
                    this.stateId = value?.Id;
                }
            }
        }

        /// <summary>
        /// Get/Set Zone  property
        /// </summary>
        public Zone Zone
        {
            get => zone;

            set
            {
                // Same rule as State: zoneId follows Zone only on a reported change, and becomes
                // null when Zone is null.
                if (this.Set(ref zone, value, "Zone"))
                {
                    this.zoneId = value?.Id;
                }
            }
        }

        #endregion "Public Properties"

        #region "Methods"

        /// <summary>
        /// Create a EventEntity with current instance
        /// </summary>
        /// <returns>EventEntity entity</returns>
        public override EventEntity CreateEntity()
        {
            // StateId and ZoneId are taken from the cached ids, so they match the State and Zone
            // last assigned through the setters.
            return new EventEntity
            {
                Id = this.Id,
                EventType = this.EventType,
                BeginDate = this.BeginDate,
                EndDate = this.EndDate,
                StateId = this.stateId,
                ZoneId = this.zoneId,
                CreatedDate = this.CreatedDate,
                UpdatedDate = this.UpdatedDate
            };
        }

        #endregion "Methods"
    }
}
