/*
 * Flattens one subscriber's booking statistics into a single export row of plain values. The
 * constructor copies each figure from a SubscriberStatisticsExtended and turns the registration
 * date into text, so the row needs no further formatting. Each property's Display attribute names
 * a key in a resource class, and ResourceType makes the localized text of that key the column
 * header. Headers come from several resource classes, not one, so a renamed key breaks a header in
 * whichever class holds it. Figures fall into two groups: global ones over all bookings, and
 * connected ones carried in properties with the Connected prefix.
 */
using FenteVel.BusinessObject.Statistics;
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using FenteVel.BusinessObject.Resources.PreRegistration;
using FenteVel.BusinessObject.Resources.Persons;
using FenteVel.BusinessObject.Resources.Statistics;

namespace FenteVel.BusinessObject
{
    public class RawDataSubscriberExport
    {
        public RawDataSubscriberExport() { }

        /// <summary>
        /// The entity must not be null, because every line reads from it. Values are copied as they
        /// are, with no rounding or checks, apart from the registration date. The parameterless
        /// constructor leaves every column at its default.
        /// </summary>
        public RawDataSubscriberExport(SubscriberStatisticsExtended entity)
        {
            SubscriberId = entity.SubscriberId;
            PersonFullName = entity.PersonFullName;
            ParkingName = entity.ParkingName;
            PrincipalRole = entity.PrincipalRoleDisplay;
            ContractName = entity.ContractName;
            // The "g" pattern gives the short date plus short time in CurrentUICulture, not
            // CurrentCulture, so it follows the UI language. For example, a date of 15 June 2009
            // 13:45 becomes "6/15/2009 1:45 PM" under en-US and "15/06/2009 13:45" under fr-FR.
            RegistrationDate = entity.RegistrationDate.ToString("g", CultureInfo.CurrentUICulture);
            TotalBookings = entity.TotalBookings;
            EffectiveBookings = entity.EffectiveBookings;
            CancelledBookings = entity.CancelledBookings;
            TotalMaintenances = entity.TotalMaintenances;
            AtypicalBookings = entity.AtypicalBookings;
            ReasonMajor = entity.ReasonMajor;
            TotalEstimatedDistance = entity.GlobalTotalEstimatedKm;
            AverageEstimatedDistance = entity.GlobalAverageEstimatedKm;
            TotalEstimatedHoursBookings = entity.GlobalTotalEstimatedHoursBookings;
            AverageEstimatedHoursBookings = entity.GlobalAverageEstimatedHoursBookings;
            ConnectedEffectiveBookings = entity.ConnectedEffectiveBookings;
            ConnectedNoShowBookings = entity.NoShowBookings;
            ConnectedNoKmBookings = entity.NoKmBookings;
            ConnectedTotalEffectiveDistance = entity.TotalEffectiveKm;
            ConnectedTotalEstimateDistance = entity.TotalEstimatedKm;
            ConnectedAverageEffectiveDistance = entity.AverageEffectiveKm;
            ConnectedAverageEstimatedDistance = entity.AverageEstimatedKm;
            ConnectedTotalEffectiveHoursBookings = entity.TotalEffectiveHoursBookings;
            ConnectedTotalEstimatedHoursBookings = entity.TotalEstimatedHoursBookings;
            ConnectedAverageEffectiveHoursBookings = entity.AverageEffectiveHoursBookings;
            ConnectedAverageEstimatedHoursBookings = entity.AverageEstimatedHoursBookings;
            ConnectedTotalHoursStartLateness = entity.TotalHoursStartLateness;
            ConnectedAverageHoursStartLateness = entity.AverageHoursStartLateness;
            ConnectedTotalHoursLateness = entity.TotalHoursLateness;
            ConnectedAverageHoursLateness = entity.AverageHoursLateness;
            ConnectedTotalHoursEarliness = entity.TotalHoursEarliness;
            ConnectedAverageHoursEarliness = entity.AverageHoursEarliness;
        }

        /// <summary>
        /// The Name is a resource key found with nameof, so renaming the key in the resource class
        /// fails at compile time instead of leaving a header blank.
        /// </summary>
        [Display(Name = nameof(PreRegistrationResource.PersonId_Display), ResourceType = typeof(PreRegistrationResource))]
        public Guid SubscriberId { get; set; }

        [Display(Name = nameof(UnsuccessfulResearchExportExtendedResource.PersonFullName_Display), ResourceType = typeof(UnsuccessfulResearchExportExtendedResource))]
        public string PersonFullName { get; set; }

        [Display(Name = nameof(SaturationsExportExtendedResource.ParkingName_Dispay), ResourceType = typeof(SaturationsExportExtendedResource))]
        public string ParkingName { get; set; }

        [Display(Name = nameof(PersonResource.PrincipalRole_Display), ResourceType = typeof(PersonResource))]
        public string PrincipalRole { get; set; }

        [Display(Name = nameof(UnsuccessfulResearchExportExtendedResource.ContractName_Display), ResourceType = typeof(UnsuccessfulResearchExportExtendedResource))]
        public string ContractName { get; set; }

        /// <summary>
        /// This is a string, not a DateTime, because the constructor has already formatted it for
        /// export.
        /// </summary>
        [Display(Name = nameof(PersonResource.RegistrationDate_Display), ResourceType = typeof(PersonResource))]
        public string RegistrationDate { get; set; }

        [Display(Name = nameof(ChartResource.BookingCount), ResourceType = typeof(ChartResource))]
        public int TotalBookings { get; set; }

        [Display(Name =nameof(ChartResource.EffectiveBookings), ResourceType = typeof(ChartResource))]
        public int EffectiveBookings { get; set; }

        [Display(Name = nameof(ChartResource.CancelledBookings), ResourceType = typeof(ChartResource))]
        public int CancelledBookings { get; set; }

        [Display(Name = nameof(ChartResource.TotalMaintenances), ResourceType = typeof(ChartResource))]
        public int TotalMaintenances { get; set; }

        [Display(Name = nameof(ChartResource.AtypicalBookings), ResourceType = typeof(ChartResource))]
        public int AtypicalBookings { get; set; }

        [Display(Name = nameof(ChartResource.ReasonMajor), ResourceType = typeof(ChartResource))]
        public string ReasonMajor { get; set; }

        [Display(Name = nameof(ChartResource.TotalEstimatedDistance), ResourceType = typeof(ChartResource))]
        public decimal TotalEstimatedDistance { get; set; }

        [Display(Name = nameof(ChartResource.AverageEstimatedDistance), ResourceType = typeof(ChartResource))]
        public decimal AverageEstimatedDistance { get; set; }

        [Display(Name = nameof(ChartResource.TotalEstimatedHoursBookings), ResourceType = typeof(ChartResource))]
        public decimal TotalEstimatedHoursBookings { get; set; }

        [Display(Name = nameof(ChartResource.AverageEstimatedHoursBookings), ResourceType = typeof(ChartResource))]
        public decimal AverageEstimatedHoursBookings { get; set; }

        [Display(Name = nameof(ChartResource.ConnectedEffectiveBookings), ResourceType = typeof(ChartResource))]
        public int ConnectedEffectiveBookings { get; set; }

        [Display(Name = nameof(ChartResource.NoShowBookings), ResourceType = typeof(ChartResource))]
        public int ConnectedNoShowBookings { get; set; }

        [Display(Name = nameof(ChartResource.ZeroDistanceBookings), ResourceType = typeof(ChartResource))]
        public int ConnectedNoKmBookings { get; set; }

        /// <summary>
        /// The two connected distance totals are declared int, while their averages and the hour
        /// figures are decimal.
        /// </summary>
        [Display(Name = nameof(ChartResource.TotalEffectiveDistance), ResourceType = typeof(ChartResource))]
        public int ConnectedTotalEffectiveDistance { get; set; }

        [Display(Name = nameof(ChartResource.ConnectedTotalEstimatedDistance), ResourceType = typeof(ChartResource))]
        public int ConnectedTotalEstimateDistance { get; set; }

        [Display(Name = nameof(ChartResource.AverageEffectiveDistance), ResourceType = typeof(ChartResource))]
        public decimal ConnectedAverageEffectiveDistance { get; set; }

        [Display(Name = nameof(ChartResource.ConnectedAverageEstimatedDistance), ResourceType = typeof(ChartResource))]
        public decimal ConnectedAverageEstimatedDistance { get; set; }

        [Display(Name = nameof(ChartResource.TotalEffectiveHoursBookings), ResourceType = typeof(ChartResource))]
        public decimal ConnectedTotalEffectiveHoursBookings { get; set; }

        [Display(Name = nameof(ChartResource.ConnectedTotalEstimatedHoursBookings), ResourceType = typeof(ChartResource))]
        public decimal ConnectedTotalEstimatedHoursBookings { get; set; }

        [Display(Name = nameof(ChartResource.AverageEffectiveHoursBookings), ResourceType = typeof(ChartResource))]
        public decimal ConnectedAverageEffectiveHoursBookings { get; set; }

        [Display(Name = nameof(ChartResource.ConnectedAverageEstimatedHoursBookings), ResourceType = typeof(ChartResource))]
        public decimal ConnectedAverageEstimatedHoursBookings { get; set; }

        [Display(Name = nameof(ChartResource.TotalHoursStartLateness), ResourceType = typeof(ChartResource))]
        public decimal ConnectedTotalHoursStartLateness { get; set; }

        [Display(Name = nameof(ChartResource.AverageHoursStartLateness), ResourceType = typeof(ChartResource))]
        public decimal ConnectedAverageHoursStartLateness { get; set; }

        [Display(Name = nameof(ChartResource.TotalHoursLateness), ResourceType = typeof(ChartResource))]
        public decimal ConnectedTotalHoursLateness { get; set; }

        [Display(Name = nameof(ChartResource.AverageHoursLateness), ResourceType = typeof(ChartResource))]
        public decimal ConnectedAverageHoursLateness { get; set; }

        [Display(Name = nameof(ChartResource.TotalHoursEarliness), ResourceType = typeof(ChartResource))]
        public decimal ConnectedTotalHoursEarliness { get; set; }

        [Display(Name = nameof(ChartResource.AverageHoursEarliness), ResourceType = typeof(ChartResource))]
        public decimal ConnectedAverageHoursEarliness { get; set; }
    }
}
