/*
 * Business object for one step of a booking's journey, built from a JourneyStepEntity and turned
 * back into one by CreateEntity. Its setters go through Set from the notify library. The Location
 * setter also keeps a private location id in step, and that id, not the Location object, is what
 * CreateEntity writes as LocationId. Local and universal outbound/return dates, plus their pending
 * counterparts, are stored side by side and copied without conversion.
 */
using FenteVel.BusinessObject.Resources.Bookings;
using FenteVel.BusinessObject.Validation;
using FenteVel.Entities;
using LORMEVEX.BusinessObject;
using DaldeZo.Library.Notify;
using System;
using System.ComponentModel.DataAnnotations;

namespace FenteVel.BusinessObject
{
    public class JourneyStep : BaseBusinessObject<JourneyStepEntity>
    {
        #region Attributes

        private Guid id;
        private Guid bookingId;
        private short step;
        /// <summary>
        /// Written only by the Location setter; it stays 0 until a non-null Location is assigned.
        /// </summary>
        private int locationId;
        private Location location;
        private DateTime outboundDate;
        private DateTime? returnDate;
        private DateTime outboundDateUniversal;
        private DateTime? returnDateUniversal;
        private DateTime? pendingOutboundDate;
        private DateTime? pendingReturnDate;
        private DateTime? pendingOutboundDateUniversal;
        private DateTime? pendingReturnDateUniversal;
        #endregion

        #region Constructors

        /// <summary>
        /// Only sets up validation, so an instance built this way maps to LocationId 0 until
        /// Location is set.
        /// </summary>
        public JourneyStep()
        {
            ValidationService = new JourneyStepValidation();
        }

        /// <summary>
        /// The location comes from the caller, not from the entity; passing null leaves the stored
        /// location id at 0.
        /// </summary>
        public JourneyStep(JourneyStepEntity entity, Location location) : base(entity)
        {
            ValidationService = new JourneyStepValidation();

            Id = entity.Id;
            BookingId = entity.BookingId;
            Step = entity.Step;
            // Going through the property rather than the field is what fills locationId.
            Location = location;
            OutboundDate = entity.OutboundDate;
            ReturnDate = entity.ReturnDate;
            OutboundDateUniversal = entity.OutboundDateUniversal;
            ReturnDateUniversal = entity.ReturnDateUniversal;
            PendingOutboundDate = entity.PendingOutboundDate;
            PendingReturnDate = entity.PendingReturnDate;
            PendingOutboundDateUniversal = entity.PendingOutboundDateUniversal;
            PendingReturnDateUniversal = entity.PendingReturnDateUniversal;
        }
        #endregion

        #region Properties

        public Guid Id { get => id; set => this.Set(ref id, value); }
        /// <summary>
        /// Get or sets the Guid of the booking.
        /// </summary>
        public Guid BookingId { get => bookingId; set => this.Set(ref bookingId, value); }

        public Location Location
        {
            get => location;
            set
            {
                // The id is refreshed only when Set reports a change. Assigning a Location with Id
                // 42 stores 42; assigning null afterwards stores 0.
                if (this.Set(ref location, value))
                {
                    locationId = value?.Id ?? 0;
                }
            }
        }

        public short Step { get => step; set => this.Set(ref step, value); }

        [Display(Name = "Outbound_Display", ResourceType = typeof(BookingResource))]
        public DateTime OutboundDate { get => outboundDate; set => this.Set(ref outboundDate, value); }

        [Display(Name = "ReturnDate_Display", ResourceType = typeof(BookingResource))]
        public DateTime? ReturnDate { get => returnDate; set => this.Set(ref returnDate, value); }

        /// <summary>
        /// No conversion links a universal date to its local counterpart; each is set independently
        /// by the caller or entity.
        /// </summary>
        public DateTime OutboundDateUniversal { get => outboundDateUniversal; set => this.Set(ref outboundDateUniversal, value); }

        public DateTime? ReturnDateUniversal { get => returnDateUniversal; set => this.Set(ref returnDateUniversal, value); }

        public DateTime? PendingOutboundDate { get => pendingOutboundDate; set => this.Set(ref pendingOutboundDate, value); }

        public DateTime? PendingReturnDate { get => pendingReturnDate; set => this.Set(ref pendingReturnDate, value); }

        public DateTime? PendingOutboundDateUniversal { get => pendingOutboundDateUniversal; set => this.Set(ref pendingOutboundDateUniversal, value); }

        public DateTime? PendingReturnDateUniversal { get => pendingReturnDateUniversal; set => this.Set(ref pendingReturnDateUniversal, value); }

        #endregion

        #region Helpers
        /// <summary>
        /// Translate the business object <see cref="JourneyStep"/>
        /// to a data entity <see cref="JourneyStepEntity"/>.
        /// </summary>
        /// <returns>new instance of data entity <see cref="JourneyStepEntity"/></returns>
        public override JourneyStepEntity CreateEntity()
        {
            // Builds a new entity from the current property values each call, taking LocationId
            // from the private id kept by the Location setter.
            return new JourneyStepEntity
            {
                Id = Id,
                BookingId = BookingId,
                Step = Step,
                LocationId = locationId,
                OutboundDate = OutboundDate,
                ReturnDate = ReturnDate,
                OutboundDateUniversal = OutboundDateUniversal,
                ReturnDateUniversal = ReturnDateUniversal,
                PendingOutboundDate = PendingOutboundDate,
                PendingReturnDate = PendingReturnDate,
                PendingOutboundDateUniversal = PendingOutboundDateUniversal,
                PendingReturnDateUniversal =PendingReturnDateUniversal
            };
        }
        #endregion
    }
}
