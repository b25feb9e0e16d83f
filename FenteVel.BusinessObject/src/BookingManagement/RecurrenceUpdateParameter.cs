/*
 * Defines the input and result objects for updating a recurrence and for describing what makes a
 * slot unavailable. RecurrenceUpdateParameter holds the date window, the occurrence settings and
 * the collected error messages. Its constructor sets RecurrenceUpdateParameterValidation.
 * Unavailability flattens either a booking or an intervention into one shape and keeps the source
 * object privately. It derives its kind and whether it can be switched.
 * UnavailibilityReassignResult pairs unavailabilities with a communication type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using FenteVel.BusinessObject.Resources.Recurrences;
using FenteVel.BusinessObject.Validation;
using FenteVel.BusinessObject.Resources.Bookings;
using DaldeZo.Library.Notify;

namespace FenteVel.BusinessObject.BookingManagement
{
    public class RecurrenceUpdateParameter : BaseBookingObject<RecurrenceUpdateParameter>
    {
        #region Constructor

        /// <summary>
        /// The four-date constructor chains here, so the validation service is set in both cases.
        /// </summary>
        public RecurrenceUpdateParameter()
            : base()
        {
            this.ValidationService = new RecurrenceUpdateParameterValidation();
        }

        public RecurrenceUpdateParameter(DateTime startDate, DateTime endDate, DateTime notBefore, DateTime notAfter)
            : this()
        {
            this.StartDate = startDate;
            this.EndDate = endDate;
            this.NotBefore = notBefore;
            this.NotAfter = notAfter;
        }

        #endregion

        #region Properties

        public Guid Recurrence { get; set; }

        public DateTime NotBefore { get; set; }
        public DateTime NotAfter { get; set; }

        private DateTime startDate;
        [Display(Name = nameof(RecurrenceResource.RecurrenceStartDate), ResourceType = typeof(RecurrenceResource))]
        [Required(ErrorMessageResourceName = nameof(BookingResource.TheoreticalStartDate_Required), ErrorMessageResourceType = typeof(BookingResource))]
        public DateTime StartDate
        {
            get { return this.startDate; }
            set { this.Set(ref this.startDate, value); }
        }

        private DateTime endDate;
        [Display(Name = nameof(RecurrenceResource.RecurrenceEndDate), ResourceType = typeof(RecurrenceResource))]
        [Required(ErrorMessageResourceName = nameof(BookingResource.TheoreticalEndDate_Required), ErrorMessageResourceType = typeof(BookingResource))]
        public DateTime EndDate
        {
            get { return this.endDate; }
            set { this.Set(ref this.endDate, value); }
        }

        /// <summary>
        /// The getter always returns 15. The property has no setter or backing field, so the value
        /// cannot change per instance.
        /// </summary>
        public byte TimeInterval { get { return 15; } }
        [Display(Name = nameof(RecurrenceResource.Occurrences_Display), ResourceType = typeof(RecurrenceResource))]
        public int Occurrences { get; set; }
        public Recurrence ResultRecurrence { get; set; }

        /// <summary>
        /// Indique si on peut écraser des résa client dans une occurrence
        /// Si <code>true</code> : recouvrement autorisé
        /// Si <code>false</code> : recouvrement interdit (=> l'occurrence où la recouvrement est détecté, n'est pas traitée)
        /// </summary>
        public bool OverlapBookingInOccurrence { get; set; }

        /// <summary>
        /// No constructor initializes this list, so it stays null until a caller assigns one.
        /// </summary>
        public List<string> ErrorsMessages { get; set; }

        public string ErrorsMessageConcatenation
        {
            // Joins the messages with single spaces: ["A.", "B."] gives "A. B.". A null list and
            // an empty list both give an empty string.
            get
            {
                if (this.ErrorsMessages == null)
                {
                    return string.Empty;
                }

                return string.Join(" ", this.ErrorsMessages);
            }
        }

        /// <summary>
        /// Also null until a caller assigns it.
        /// </summary>
        public List<OccurenceParameter> OccurenceParameters { get; set; }

        #endregion
    }

    public class Unavailability
    {
        public Unavailability()
        {
        }

        /// <summary>
        /// Status, Type, Code and StartDate are read without null checks, so a non-null
        /// intervention is required. With no person, the text is null + " " + null, which gives a
        /// single space.
        /// </summary>
        public Unavailability(EBIS.BusinessObject.Intervention intervention)
        {
            this.intervention = intervention;
            this.InterventionStatus = intervention.Status;
            this.InterventionType = intervention.Type;
            this.Code = intervention.Code;
            this.Person = intervention?.Person?.FirstName + " " + intervention?.Person?.Name;
            this.Parking = intervention?.Location?.Name;
            this.TheoreticalStartDate = intervention.StartDate;
        }

        /// <summary>
        /// Requires a non-null booking. Person, parking and rate type are null-guarded and become
        /// null when missing. Dates come from the Universal variants, and a null IsLate becomes
        /// false.
        /// </summary>
        public Unavailability(Booking booking)
        {
            this.booking = booking;
            this.BookingStatus = booking.Status;
            this.BookingId = booking.Id;
            this.PersonId = booking.Person?.Id;
            this.BookingType = booking.Type;
            this.Code = booking.Code;
            this.Person = booking.Person?.FullName;
            this.Parking = booking.Parking?.LocationBase?.Name;
            this.RateType = booking.RateType?.Name;
            this.TheoreticalPrice = booking.TheoreticalPrice;
            this.Price = booking?.Price;
            this.TheoreticalStartDate = booking.TheoreticalStartDateUniversal;
            this.EffectiveStartDate = booking.EffectiveStartDateUniversal;
            this.TheoreticalEndDate = booking.TheoreticalEndDateUniversal;
            this.EffectiveEndDate = booking.EffectiveEndDateUniversal;
            this.NotStart = booking.NotStart;
            this.HousingForceStop = booking.HousingForceStop;
            this.IsLate = booking.IsLate.GetValueOrDefault(false);
            this.IsAtypical = booking.IsAtypical;
            this.IsCarpooling = booking.IsCarpooling;
        }

        public Entities.BookingStatus? BookingStatus { get; set; }

        public Guid? BookingId { get; set; }
        public Guid? PersonId { get; set; }

        public EBIS.Entities.InterventionStatus? InterventionStatus { get; set; }
        public Entities.BookingType? BookingType { get; set; }
        public EBIS.Entities.InterventionType? InterventionType { get; set; }

        public string Code { get; set; }

        public string Person { get; set; }
        public string Parking { get; set; }
        public string RateType { get; set; }

        public decimal? TheoreticalPrice { get; set; }
        public decimal? Price { get; set; }

        public DateTime? TheoreticalStartDate { get; set; }
        public DateTime? EffectiveStartDate { get; set; }
        public DateTime? TheoreticalEndDate { get; set; }
        public DateTime? EffectiveEndDate { get; set; }

        public bool CanSwitch
        {
            get
            {
                // True only for a booking whose status is below Completed and whose theoretical
                // end is after UtcNow. Its type must also not be RecurrentBooking, Loaned or
                // ReSellingRecurrence. Intervention rows have no BookingStatus, so they are never
                // switchable. For example, a Loaned booking that ends tomorrow gives false.
                return this.BookingStatus.HasValue &&
                    this.TheoreticalEndDate.HasValue && this.TheoreticalEndDate.Value > DateTime.UtcNow &&
                    this.BookingType != Entities.BookingType.RecurrentBooking &&
                    this.BookingType != Entities.BookingType.Loaned &&
                    this.BookingType != Entities.BookingType.ReSellingRecurrence &&
                    this.BookingStatus < Entities.BookingStatus.Completed;
            }
        }

        public bool NotStart { get; set; }
        public bool HousingForceStop { get; set; }
        public bool IsLate{ get; set; }

        public bool IsAtypical { get; set; }
        public bool IsCarpooling { get; set; }

        public UnavailabilityType Type
        {
            get
            {
                // Any intervention type makes the row Intervention. Otherwise Loaned and
                // ReSellingRecurrence bookings count as Maintenance. Everything else counts as
                // Booking, including an object built with the parameterless constructor.
                if (!this.InterventionType.HasValue )
                {
                    return this.BookingType == Entities.BookingType.Loaned ||
                       this.BookingType == Entities.BookingType.ReSellingRecurrence ? UnavailabilityType.Maintenance : UnavailabilityType.Booking;
                }
                return UnavailabilityType.Intervention;
            }
        }
        /// <summary>
        /// Returns the booking kept by the booking constructor, or null when the object was built
        /// another way.
        /// </summary>
        public Booking GetBooking()
        {
            return this.booking;
        }

        public EBIS.BusinessObject.Intervention GetIntervention()
        {
            return this.intervention;
        }

        private Booking booking;
        private EBIS.BusinessObject.Intervention intervention;
    }

    /// <summary>
    /// Results is a list of pairs, not a dictionary, so the same communication type can appear more
    /// than once. It stays null unless assigned.
    /// </summary>
    public class UnavailibilityReassignResult
    {
        public UnavailibilityReassignResult()
        {
        }

        public bool IsCompleted { get;set; }
        public List<KeyValuePair<Entities.CommunicationType, Unavailability>> Results { get; set; }
    }
}
