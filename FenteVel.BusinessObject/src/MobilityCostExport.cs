/*
 * Holds one row of mobility-cost data as 26 string properties, filled either by the positional
 * constructor or by setting properties one at a time. Each property has a Display attribute whose
 * Name is a resource key and whose ResourceType is the resource class that supplies the localized
 * label for that key. Most keys come from MobilityCostResources, and the rest come from the
 * registration, car, invoice, parking, booking and booking-export resources. Every value is
 * already a string, so dates, durations, distances and amounts must be formatted before they reach
 * this type, and nothing here parses, checks or computes them.
 */
using System.ComponentModel.DataAnnotations;
using Wheeler.BusinessObject.Resources;

namespace FenteVel.BusinessObject
{
    public class MobilityCostExport
    {
        /// <summary>
        /// Leaves every property null, which allows object-initializer construction and tools that
        /// need a parameterless constructor.
        /// </summary>
        public MobilityCostExport() { }

        /// <summary>
        /// Assigns each argument to the property of the same name, in declaration order. Because
        /// all 26 parameters are strings, arguments passed in the wrong order still compile. For
        /// example, swapping effectiveStartTime and theoreticalStartTime puts the values under the
        /// wrong labels with no error, so a caller must follow this exact sequence.
        /// </summary>
        public MobilityCostExport(
            string subscriberFirstname,
            string subscriberLastname,
            string subscriberEmail,
            string subscriberActivityCenter,
            string subscriberActivityCenterComplement,
            string vehicleActivityCenter,
            string registrationNumber,
            string fuelType,
            string bookingCode,
            string parking,
            string bookingType,
            string comment,
            string theoreticalStartTime,
            string theoreticalEndTime,
            string effectiveStartTime,
            string effectiveEndTime,
            string theoreticalDurationInDays,
            string effectiveDurationInDays,
            string package,
            string category,
            string travelledDistance,
            string mobilityCost,
            string durationPenalty,
            string mobilityCostTotal,
            string bookingPeriod,
            string billingPeriod
        ) {
            SubscriberFirstname = subscriberFirstname;
            SubscriberLastname = subscriberLastname;
            SubscriberEmail = subscriberEmail;
            SubscriberActivityCenter = subscriberActivityCenter;
            SubscriberActivityCenterComplement = subscriberActivityCenterComplement;
            VehicleActivityCenter = vehicleActivityCenter;
            RegistrationNumber = registrationNumber;
            FuelType = fuelType;
            BookingCode = bookingCode;
            Parking = parking;
            BookingType = bookingType;
            Comment = comment;
            // The four time values are already-formatted text, so no ordering check is possible
            // here; an end before its start is stored as given.
            TheoreticalStartTime = theoreticalStartTime;
            TheoreticalEndTime = theoreticalEndTime;
            EffectiveStartTime = effectiveStartTime;
            EffectiveEndTime = effectiveEndTime;
            // Day counts are strings too, so the theoretical and effective durations are not
            // compared or derived from the start and end times.
            TheoreticalDurationInDays = theoreticalDurationInDays;
            EffectiveDurationInDays = effectiveDurationInDays;
            Package = package;
            Category = category;
            TravelledDistance = travelledDistance;
            MobilityCost = mobilityCost;
            DurationPenalty = durationPenalty;
            MobilityCostTotal = mobilityCostTotal;
            BookingPeriod = bookingPeriod;
            BillingPeriod = billingPeriod;
        }

        /// <summary>
        /// Display treats Name as the key of a static property on ResourceType, not as the visible
        /// text. A key that is missing from the resource class only shows up when the label is
        /// read, so renaming a key here needs the matching resource entry.
        /// </summary>
        [Display(Name = "SubscriberFirstname", ResourceType = typeof(Resources.MobilityCost.MobilityCostResources))]
        public string SubscriberFirstname { get; set; }

        [Display(Name = "SubscriberLastname", ResourceType = typeof(Resources.MobilityCost.MobilityCostResources))]
        public string SubscriberLastname { get; set; }

        [Display(Name = "SubscriberEmail", ResourceType = typeof(Resources.MobilityCost.MobilityCostResources))]
        public string SubscriberEmail { get; set; }

        [Display(Name = "SubscriberActivityCenter", ResourceType = typeof(Resources.MobilityCost.MobilityCostResources))]
        public string SubscriberActivityCenter { get; set; }

        [Display(Name = "SubscriberActivityCenterComplement", ResourceType = typeof(Resources.MobilityCost.MobilityCostResources))]
        public string SubscriberActivityCenterComplement { get; set; }

        [Display(Name = "VehicleActivityCenter", ResourceType = typeof(Resources.MobilityCost.MobilityCostResources))]
        public string VehicleActivityCenter { get; set; }

        /// <summary>
        /// The label key Number_Display is looked up in RegistrationResource, not in the
        /// mobility-cost resources, so this label changes whenever that shared resource changes.
        /// </summary>
        [Display(Name = "Number_Display", ResourceType = typeof(RegistrationResource))]
        public string RegistrationNumber { get; set; }

        [Display(Name = "FuelType_Display", ResourceType = typeof(CarResource))]
        public string FuelType { get; set; }

        [Display(Name = "BookingCode", ResourceType = typeof(Resources.Billing.InvoiceResource))]
        public string BookingCode { get; set; }

        [Display(Name = "Parking_Display", ResourceType = typeof(Resources.Parking.ParkingResource))]
        public string Parking { get; set; }

        [Display(Name = "BookingType", ResourceType = typeof(Resources.Billing.InvoiceResource))]
        public string BookingType { get; set; }

        [Display(Name = "Comment", ResourceType = typeof(Resources.MobilityCost.MobilityCostResources))]
        public string Comment { get; set; }

        /// <summary>
        /// The property is named ...Time, but the label key is ...Date_Display from
        /// BookingResource; the key must match the resource, not the property name.
        /// </summary>
        [Display(Name = "TheoreticalStartDate_Display", ResourceType = typeof(Resources.Bookings.BookingResource))]
        public string TheoreticalStartTime { get; set; }

        [Display(Name = "TheoreticalEndDate_Display", ResourceType = typeof(Resources.Bookings.BookingResource))]
        public string TheoreticalEndTime { get; set; }

        [Display(Name = "EffectiveStartDate_Display", ResourceType = typeof(Resources.Bookings.BookingResource))]
        public string EffectiveStartTime { get; set; }

        [Display(Name = "EffectiveEndDate_Display", ResourceType = typeof(Resources.Bookings.BookingResource))]
        public string EffectiveEndTime { get; set; }

        [Display(Name = "TheoreticalDurationInDays", ResourceType = typeof(Resources.MobilityCost.MobilityCostResources))]
        public string TheoreticalDurationInDays { get; set; }

        [Display(Name = "EffectiveDurationInDays", ResourceType = typeof(Resources.MobilityCost.MobilityCostResources))]
        public string EffectiveDurationInDays { get; set; }

        /// <summary>
        /// Package is labelled with the RateTypeName key from BookingExportResource, so the
        /// property name and its label key differ.
        /// </summary>
        [Display(Name = "RateTypeName", ResourceType = typeof(Resources.Bookings.BookingExportResource))]
        public string Package { get; set; }

        [Display(Name = "Category", ResourceType = typeof(Resources.MobilityCost.MobilityCostResources))]
        public string Category { get; set; }

        [Display(Name = "TravelledDistance", ResourceType = typeof(Resources.Billing.InvoiceResource))]
        public string TravelledDistance { get; set; }

        /// <summary>
        /// MobilityCost, DurationPenalty and MobilityCostTotal are independent strings, and the
        /// total is never computed from the other two here.
        /// </summary>
        [Display(Name = "MobilityCost", ResourceType = typeof(Resources.MobilityCost.MobilityCostResources))]
        public string MobilityCost { get; set; }

        [Display(Name = "DurationPenalty", ResourceType = typeof(Resources.MobilityCost.MobilityCostResources))]
        public string DurationPenalty { get; set; }

        [Display(Name = "MobilityCostTotal", ResourceType = typeof(Resources.MobilityCost.MobilityCostResources))]
        public string MobilityCostTotal { get; set; }

        [Display(Name = "BookingPeriod", ResourceType = typeof(Resources.MobilityCost.MobilityCostResources))]
        public string BookingPeriod { get; set; }

        [Display(Name = "BillingPeriod", ResourceType = typeof(Resources.MobilityCost.MobilityCostResources))]
        public string BillingPeriod { get; set; }
    }
}
