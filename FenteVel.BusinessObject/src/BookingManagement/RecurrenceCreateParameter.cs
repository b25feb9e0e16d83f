/*
 * Extends the booking create parameter with recurrence data: the type, a chosen model from
 * ListRecurrenceModel, an occurrence count, an overlap flag, the resulting Recurrence, an
 * IsVehicleEfleet flag and per-occurrence periods. The copy constructor seeds a new instance from
 * an existing BookingCreateParameter, so a single booking's inputs can be turned into a recurrence
 * request.
 */
using System;
using DaldeZo.Library.Notify;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using FenteVel.BusinessObject.Resources.Recurrences;
using FenteVel.Entities;

namespace FenteVel.BusinessObject.BookingManagement
{
    public class RecurrenceCreateParameter : BookingCreateParameter
    {
        #region Constructor

        public RecurrenceCreateParameter():base()
        {
        }

        /// <summary>
        /// The base parameterless constructor runs implicitly first. The lists are then copied by
        /// reference, so both objects share the same list instances.
        /// HasValidRatesForRateCategoryAndDates is set to true rather than copied, and all
        /// recurrence-specific properties keep their defaults, such as Occurrences at 0 and null
        /// lists.
        /// </summary>
        public RecurrenceCreateParameter(BookingCreateParameter bookingCreateParameter)
        {
            HasValidRatesForRateCategoryAndDates = true;
            ListContract = bookingCreateParameter.ListContract;
            ListParking = bookingCreateParameter.ListParking;
            ListRateCategory = bookingCreateParameter.ListRateCategory;
            ListRateType = bookingCreateParameter.ListRateType;
            ListTrunkCapacity = bookingCreateParameter.ListTrunkCapacity;
            NotBefore = bookingCreateParameter.NotBefore;
            NotAfter = bookingCreateParameter.NotAfter;
            OverridePlanning = bookingCreateParameter.OverridePlanning;
            // The dates are assigned through the inherited setters, so any logic in those setters
            // runs again for the copy.
            TheoreticalStartDate = bookingCreateParameter.TheoreticalStartDate;
            TheoreticalEndDate = bookingCreateParameter.TheoreticalEndDate;
            WarningDatesRecalculated = bookingCreateParameter.WarningDatesRecalculated;
            OffsetDifference = bookingCreateParameter.OffsetDifference;
            WarningDriverLicense = bookingCreateParameter.WarningDriverLicense;
            WarningDriverLicenseOnlyPhoto = bookingCreateParameter.WarningDriverLicenseOnlyPhoto;
        }

        #endregion

        [Display(Name = "RecurrenceType", ResourceType = typeof(RecurrenceResource))]
        public RecurrenceType RecurrenceType { get; set; }
        
        public List<RecurrenceModel> ListRecurrenceModel { get; set; }

        [Display(Name = "RecurrenceModel_Display", ResourceType = typeof(RecurrenceResource))]
        [Required(ErrorMessageResourceName = "RecurrenceModel_Required", ErrorMessageResourceType = typeof(RecurrenceResource))]
        public Guid RecurrenceModel { get; set; }
        
        [Display(Name = "Occurrences_Display", ResourceType = typeof(RecurrenceResource))]
        public int Occurrences { get; set; }

        public bool OverlapBookingInOccurrence { get; set; }
        
        public Recurrence Recurrence { get; set; }

        public bool IsVehicleEfleet { get; set; }

        /// <summary>
        /// Null until assigned. Neither constructor creates this list.
        /// </summary>
        public List<OccurenceParameter> OccurenceParameters { get; set; }
    }
}
