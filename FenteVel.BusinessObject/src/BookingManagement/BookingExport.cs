/*
 * Turns one booking entity and a precomputed parameter object into a flat row of display-ready
 * values for an export, with each column labelled through a resource-backed Display attribute. The
 * main constructor reads most raw fields from the entity. Durations, effective distance,
 * carbon-dioxide inputs, vehicle details, parking, destination, creator and passengers come from
 * the parameter. Dates are written in the current UI culture's short general format, and distances
 * and volumes with at most three decimals in invariant culture. Flags and missing values become
 * localized resource strings. The parameterless constructor leaves every property at its default
 * so a caller can fill the row itself.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using FenteVel.BusinessObject.Resources.Bookings;
using FenteVel.BusinessObject.Resources.Persons;
using FenteVel.BusinessObject.Resources.RateCategories;
using FenteVel.BusinessObject.Resources.Sites;
using FenteVel.BusinessObject.Resources.Vehicles;
using FenteVel.Entities;
using DaldeZo.Library.EnumTranslation;
using DaldeZo.Library.QuantityUnits.Attributes.Default;
using Wheeler.BusinessObject.Resources;
using BookingResource = FenteVel.BusinessObject.Resources.Bookings.BookingResource;
using VehicleResource = FenteVel.BusinessObject.Resources.Vehicles.VehicleResource;

namespace FenteVel.BusinessObject.BookingManagement
{
    /// <summary>
    /// Most columns are strings so they are written as already formatted; only identifiers, counts,
    /// seat numbers and prices keep their own types.
    /// </summary>
    public class BookingExport
    {
        /// <summary>
        /// Entity.Person, Contract, RateType and Vehicle are dereferenced without checks, and so is
        /// parameter.Passengers, so all must be set. Vehicle, Location, Destination, Organization,
        /// ParentOrganization and BookingCreator on the parameter may be null, which leaves their
        /// columns null.
        /// </summary>
        public BookingExport(BookingEntity entity, BookingExportParameter bookingExportParameter)
        {
            Code = entity.Code;
            // Both Maintenance and RecurrentMaintenance get the Maintenance label; every other
            // booking type, recurrent bookings included, gets the Booking label.
            Type = entity.Type == BookingType.Maintenance || entity.Type == BookingType.RecurrentMaintenance
                ? BookingExportResource.Maintenance
                : BookingExportResource.Booking;
            // The "g" format is the culture's short date followed by short time, without seconds,
            // so the text differs between users with different UI cultures.
            CreatedDate = bookingExportParameter.CreatedDate.ToString("g", CultureInfo.CurrentUICulture);
            TheoreticalStartDateLocal =
                entity.TheoreticalStartDateLocal.ToString("g", CultureInfo.CurrentUICulture);
            TheoreticalEndDateLocal =
                entity.TheoreticalEndDateLocal.ToString("g", CultureInfo.CurrentUICulture);
            // Durations arrive as strings already built by the caller and are copied unchanged.
            TheoreticalDuration = bookingExportParameter.TheoreticalDuration;
            // An effective date that was never recorded becomes an empty cell, whereas missing
            // distances below show the NotApplicable label.
            EffectiveStartDateLocal = entity.EffectiveStartDateLocal.HasValue
                ? entity.EffectiveStartDateLocal.Value.ToString("g", CultureInfo.CurrentUICulture)
                : string.Empty;
            EffectiveEndDateLocal = entity.EffectiveEndDateLocal.HasValue
                ? entity.EffectiveEndDateLocal.Value.ToString("g", CultureInfo.CurrentUICulture)
                : string.Empty;
            EffectiveDuration = bookingExportParameter.EffectiveDuration;

            // "0.###" with invariant culture keeps up to three decimals, drops trailing zeros and
            // always uses a dot. For example 12.5 gives "12.5", 12.34567 gives "12.346" and 40
            // gives "40".
            EstimatedDistance = entity.EstimatedDistance.Value.ToString("0.###", CultureInfo.InvariantCulture);
            
            // StartDistance is nullable: the first Value unwraps it and the second reads the
            // numeric amount, which is formatted like the estimated distance; no reading gives
            // NotApplicable.
            StartDistance = entity.StartDistance.HasValue
                ? entity.StartDistance.Value.Value.ToString("0.###",
                    CultureInfo.InvariantCulture)
                : BookingExportResource.NotApplicable;

            EndDistance = entity.EndDistance.HasValue
                ? entity.EndDistance.Value.Value.ToString("0.###",
                    CultureInfo.InvariantCulture)
                : BookingExportResource.NotApplicable;

            // Effective distance is taken from the parameter rather than the entity, using the
            // same two-step unwrap and format.
            EffectiveDistance = bookingExportParameter.EffectiveDistance.HasValue
                ? bookingExportParameter.EffectiveDistance.Value.Value.ToString("0.###",
                    CultureInfo.InvariantCulture)
                : BookingExportResource.NotApplicable;
            
            // Unlike the distances, the percentage uses plain ToString with no format string, so
            // its decimal separator follows the current thread culture.
            EnergyPercentageUsed = entity.EnergyPercentageUsed.HasValue
                ? entity.EnergyPercentageUsed.ToString()
                : BookingExportResource.NotApplicable;

            // Only null is replaced by NotApplicable; an empty string from the caller passes
            // through as an empty cell.
            LateDuration = bookingExportParameter.LateDuration != null
                ? bookingExportParameter.LateDuration
                : BookingExportResource.NotApplicable;
            // Enum values are turned into text through the booking resource set, so the column
            // shows a localized status name.
            Status = entity.Status.GetDisplayName(typeof(BookingResource));
            // Booleans are rendered as the localized True and False strings instead of raw
            // true/false, and the same applies to NotStart and IsCarpooling.
            HousingForceStop = entity.HousingForceStop ? BookingExportResource.True : BookingExportResource.False;
            NotStart = entity.NotStart ? BookingExportResource.True : BookingExportResource.False;
            // The emission is computed from the parameter's start and end distances and vehicle.
            // When the result is null, ?. skips ToString and ?? substitutes NotApplicable.
            CarbonDioxideEmission = Booking.GetCarbonDioxide(bookingExportParameter.StartDistance,
                                        bookingExportParameter.EndDistance, bookingExportParameter.Vehicle)
                                        ?.ToString() ??
                                    BookingExportResource.NotApplicable;
            // FirstAPC and LastAPC use the same "g" date format and become empty, not
            // NotApplicable, when absent.
            FirstAPC = entity.FirstAPC.HasValue ? entity.FirstAPC.Value.ToString("g", CultureInfo.CurrentUICulture) : string.Empty;
            LastAPC = entity.LastAPC.HasValue ? entity.LastAPC.Value.ToString("g", CultureInfo.CurrentUICulture) : string.Empty;
            AnomaliesNumber = bookingExportParameter.AnomaliesNumber;
            PersonId = entity.Person.Id;
            // Last name comes first, separated by one space. A null part concatenates as empty, so
            // a missing last name leaves a leading space.
            PersonFullName = entity.Person.LastName + " " + entity.Person.FirstName;
            Email = entity.Person.Email;
            PrincipalRole = entity.Person.PrincipalRole.GetDisplayName(typeof(PersonResource));
            ContractId = entity.Contract.Id;
            ContractName = entity.Contract.Name;
            // Organization names are null when the parameter carries no organization.
            OrganizationName = bookingExportParameter.Organization?.Name;
            ParentOrganizationName = bookingExportParameter.ParentOrganization?.Name;
            ActivityCenter = entity.ActivityCenter;
            ActivityCenterComplement = entity.ActivityCenterComplement;
            RateTypeName = entity.RateType.Name;
            // Origin has three cases. Any recurrent type, booking or maintenance, reads
            // Recurrence. WebAdministration gets its own label. Any other type shows its
            // translated type name. So a RecurrentMaintenance row has Maintenance in Type but
            // Recurrence in Origin.
            Origin = entity.Type == BookingType.RecurrentBooking ||
                     entity.Type == BookingType.RecurrentMaintenance
                ? BookingExportResource.Recurrence
                : entity.Type != BookingType.WebAdministration
                    ? entity.Type.GetDisplayName(typeof(BookingResource))
                    : BookingExportResource.WebAdministration;
            CommentSubscriber = entity.CommentSubscriber;
            CommentManager = entity.CommentManager;
            Reason = entity.Reason;
            // With no vehicle in the parameter the whole expression short-circuits to null.
            VehicleCarSharingMode = bookingExportParameter.Vehicle?.VehicleCarSharingMode.GetDisplayName(typeof(VehicleResource));
            BookingCreatorId = bookingExportParameter.BookingCreator?.Id;
            BookingCreatorFullName = bookingExportParameter.BookingCreator?.FullName;
            BookingCreatorEmail = bookingExportParameter.BookingCreator?.Email;
            // Without a creator, id, name and email stay null while the role column reads System.
            BookingCreatorRole = bookingExportParameter.BookingCreator != null
                ? bookingExportParameter.BookingCreator?.PrincipalRole.GetDisplayName(typeof(PersonResource))
                : BookingExportResource.System;
            // The registration number comes from entity.Vehicle, but brand, model, fuel, category
            // and seats come from the parameter's Vehicle, so the two sources are mixed in one
            // row.
            VehicleRegistrationNumber = entity.Vehicle.RegistrationNumber;
            // Only the first link is null-guarded. When the parameter has a vehicle, Registration,
            // Registration.Vehicle, VehicleModel and Brand must all be present.
            VehicleBrand = bookingExportParameter.Vehicle?.Registration.Vehicle.VehicleModel.Brand.Name;
            VehicleModelName = bookingExportParameter.Vehicle?.Registration.Vehicle.VehicleModel.Name;
            // Here Registration.Vehicle and Car are guarded too, so a vehicle without a Car record
            // yields a null fuel type.
            VehicleFuelType =
                bookingExportParameter.Vehicle?.Registration.Vehicle?.Car?.FuelType.GetDisplayName(
                    typeof(CarResource));
            VehicleRateCategoryName = bookingExportParameter.Vehicle?.RateCategory.Name;
            IsVehicleConnected = entity.IsConnected
                ? BookingExportResource.ConnectedVehicle
                : BookingExportResource.UnconnectedVehicle;
            // PlaceNumber is the registration's seat count, while VehicleSeats is the value stored
            // on the booking itself.
            PlaceNumber = bookingExportParameter.Vehicle?.Registration.Seats;
            VehicleSeats = entity.VehicleSeats;
            // A missing vehicle, car or trunk capacity collapses to an empty string through ??
            // rather than null. A present capacity uses the same three-decimal invariant format as
            // distances.
            BootVolume = bookingExportParameter.Vehicle?.Registration.Vehicle.Car?.TrunkCapacity?.Value
                .ToString("0.###", CultureInfo.InvariantCulture) ?? string.Empty;
                // The booking's own trunk capacity is translated through the booking resources,
                // and an unset value gives an empty cell.
                VehicleTrunkCapacity = entity.VehicleTrunkCapacity.HasValue
                    ? entity.VehicleTrunkCapacity.GetDisplayName(typeof(BookingResource))
                    : string.Empty;
                AttachmentCenter = entity.AttachmentCenter;
                ParkingName = bookingExportParameter.Location?.Name;
                ParkingAddress = bookingExportParameter.Location?.Address;
                ParkingPostalCode = bookingExportParameter.Location?.PostalCode;
                ParkingCity = bookingExportParameter.Location?.City;
                // Prices are copied as nullable decimals without any formatting.
                PriceKilometer = entity.PriceKilometer;
                PriceHour = entity.PriceHour;
                Price = entity.Price;
                // Invoice number and due flag are taken as strings prepared by the caller.
                InvoiceNumber = bookingExportParameter.InvoiceNumber;
                IsDued = bookingExportParameter.IsDued;
                DestinationName = bookingExportParameter.Destination?.Name;
                DestinationAddress = bookingExportParameter.Destination?.Address;
                DestinationPostalCode = bookingExportParameter.Destination?.PostalCode;
                DestinationCity = bookingExportParameter.Destination?.City;
                IsCarpooling = entity.IsCarpooling ? BookingExportResource.True : BookingExportResource.False;
                // Counts sum NumberPlaces, not passenger records, over accepted passengers
                // travelling Outbound or RoundTrip. Example: accepted outbound with 2 places,
                // accepted round trip with 1 and pending return with 3 give 3.
                NumberPassengersOutbound = bookingExportParameter.Passengers.Where(obj =>
                    (obj.TripType == TripType.Outbound || obj.TripType == TripType.RoundTrip) &&
                    obj.Status == PassengerStatus.Accepted).Sum(obj => obj.NumberPlaces);
                // With a destination, the return count sums accepted Return and RoundTrip places;
                // in the example that is 1, because the pending return is excluded. Without a
                // destination the outbound figure is reused, giving 3.
                NumberPassengersReturn = bookingExportParameter.Destination != null
                    ? bookingExportParameter.Passengers.Where(obj =>
                        (obj.TripType == TripType.Return || obj.TripType == TripType.RoundTrip) &&
                        obj.Status == PassengerStatus.Accepted).Sum(obj => obj.NumberPlaces)
                    : NumberPassengersOutbound;
                // Absent counts apply the outbound filter plus IsAbsent, so they are always a
                // subset of the accepted outbound total.
                NumberAbsentPassengersOutbound = bookingExportParameter.Passengers.Where(obj =>
                    (obj.TripType == TripType.Outbound || obj.TripType == TripType.RoundTrip) &&
                    obj.Status == PassengerStatus.Accepted &&
                    obj.IsAbsent).Sum(obj => obj.NumberPlaces);
                // This uses the same destination fallback as the return total: with no destination
                // the absent outbound figure is reused.
                NumberAbsentPassengersReturn = bookingExportParameter.Destination != null
                    ? bookingExportParameter.Passengers.Where(obj =>
                        (obj.TripType == TripType.Return || obj.TripType == TripType.RoundTrip) &&
                        obj.Status == PassengerStatus.Accepted &&
                        obj.IsAbsent).Sum(obj => obj.NumberPlaces)
                    : NumberAbsentPassengersOutbound;
        }

        /// <summary>
        /// Leaves strings null, counts zero and identifiers at their defaults; nothing is derived
        /// from an entity.
        /// </summary>
        public BookingExport()
        {

        }

        /// <value>
        /// <see cref="BookingResource.Code_Display"/>
        /// </value>
        [Display(Name = "Code_Display", ResourceType = typeof(BookingResource))]
        public string Code { get; set; }

        /// <value>
        /// BookingResource.Type_Display
        /// </value>
        [Display(Name = "Type_Display", ResourceType = typeof(BookingResource))]
        public string Type { get; set; }

        /// <value>
        /// BookingExportResource.CreatedDate
        /// </value>
        [Display(Name = "CreatedDate", ResourceType = typeof(BookingExportResource))]

        public string CreatedDate { get; set; }

        /// <value>
        /// BookingExportResource.TheoreticalStartDateLocal
        /// </value>
        [Display(Name = "TheoreticalStartDateLocal", ResourceType = typeof(BookingExportResource))]
        public string TheoreticalStartDateLocal { get; set; }

        /// <summary>
        /// Filled with the "g" date format in the current UI culture.
        /// </summary>
        [Display(Name = "TheoreticalEndDateLocal", ResourceType = typeof(BookingExportResource))]
        public string TheoreticalEndDateLocal { get; set; }

        /// <value>
        /// BookingResource.TheoreticalDuration_Display
        /// </value>
        [Display(Name = "TheoreticalDuration_Display", ResourceType = typeof(BookingResource))]
        public string TheoreticalDuration { get; set; }

        /// <value>
        /// BookingResource.EffectiveStartDate_Display
        /// </value>
        [Display(Name = "EffectiveStartDate_Display", ResourceType = typeof(BookingResource))]
        public string EffectiveStartDateLocal { get; set; }

        /// <value>
        /// BookingResource.EffectiveEndDate_Display
        /// </value>
        [Display(Name = "EffectiveEndDate_Display", ResourceType = typeof(BookingResource))]
        public string EffectiveEndDateLocal { get; set; }

        /// <value>
        /// BookingResource.EffectiveDuration_Display
        /// </value>
        [Display(Name = "EffectiveDuration_Display", ResourceType = typeof(BookingResource))]
        public string EffectiveDuration { get; set; }

        /// <summary>
        /// <see cref="BookingExportResource.EstimatedDistance"/>
        /// </summary>
        [Display(Name = "EstimatedDistance", ResourceType = typeof(BookingExportResource))]
        [CultureUnitSystemLengthDefault]
        public string EstimatedDistance { get; set; }

        /// <summary>
        /// <see cref="BookingExportResource.EffectiveDistance"/>
        /// </summary>
        [Display(Name = "EffectiveDistance", ResourceType = typeof(BookingExportResource))]
        [CultureUnitSystemLengthDefault]
        public string EffectiveDistance { get; set; }

        /// <summary>
        /// <see cref="BookingExportResource.StartDistance"/>
        /// </summary>
        [Display(Name = "StartDistance", ResourceType = typeof(BookingExportResource))]
        [CultureUnitSystemLengthDefault]
        public string StartDistance { get; set; }

        /// <summary>
        /// <see cref="BookingExportResource.EndDistance"/>
        /// </summary>
        [Display(Name = "EndDistance", ResourceType = typeof(BookingExportResource))]
        [CultureUnitSystemLengthDefault]
        public string EndDistance { get; set; }

        /// <summary>
        /// <see cref="BookingExportResource.EnergyPercentageUsed"/>
        /// </summary>
        [Display(Name = "EnergyPercentageUsed", ResourceType = typeof(BookingExportResource))]
        public string EnergyPercentageUsed { get; set; }

        /// <summary>
        /// Holds the caller's preformatted duration, or NotApplicable when none was given.
        /// </summary>
        [Display(Name = "LateDuration", ResourceType = typeof(BookingExportResource))]
        public string LateDuration { get; set; }

        /// <summary>
        /// Localized status name rather than the raw enum value.
        /// </summary>
        [Display(Name = "Status_Display", ResourceType = typeof(BookingResource))]
        public string Status { get; set; }

        [Display(Name = "HousingForceStop", ResourceType = typeof(BookingExportResource))]
        public string HousingForceStop { get; set; }

        [Display(Name = "NotStart", ResourceType = typeof(BookingExportResource))]
        public string NotStart { get; set; }

        /// <summary>
        /// Text of the computed emission, or NotApplicable when it could not be computed.
        /// </summary>
        [Display(Name = "CarbonDioxideEmission", ResourceType = typeof(BookingExportResource))]
        public string CarbonDioxideEmission { get; set; }

        [Display(Name = "FirstAPC", ResourceType = typeof(BookingExportResource))]
        public string FirstAPC { get; set; }

        [Display(Name = "LastAPC", ResourceType = typeof(BookingExportResource))]
        public string LastAPC { get; set; }

        /// <summary>
        /// Copied as an integer straight from the parameter.
        /// </summary>
        [Display(Name = "AnomaliesNumber", ResourceType = typeof(BookingExportResource))]
        public int AnomaliesNumber { get; set; }
        
        /// <summary>
        /// Taken from the booking's person, which the constructor requires to be set.
        /// </summary>
        [Display(Name = "PersonId", ResourceType = typeof(BookingExportResource))]
        public Guid PersonId { get; set; }

        [Display(Name = "PersonFullName", ResourceType = typeof(BookingExportResource))]
        public string PersonFullName { get; set; }

        [Display(Name = "Email_Edit", ResourceType = typeof(PersonResource))]
        public string Email { get; set; }

        [Display(Name = "PrincipalRole_Display", ResourceType = typeof(PersonResource))]
        public string PrincipalRole { get; set; }

        /// <summary>
        /// Taken from the booking's contract, which the constructor requires to be set.
        /// </summary>
        [Display(Name = "ContractId", ResourceType = typeof(BookingExportResource))]
        public Guid ContractId { get; set; }

        [Display(Name = "ContractName", ResourceType = typeof(BookingExportResource))]
        public string ContractName { get; set; }

        [Display(Name = "Organization_Display", ResourceType = typeof(OrganizationResource))]
        public string OrganizationName { get; set; }

        [Display(Name = "ParentOrganizationName", ResourceType = typeof(BookingExportResource))]
        public string ParentOrganizationName { get; set; }

        [Display(Name = "ActivityCenter_Display", ResourceType = typeof(PersonResource))]
        public string ActivityCenter { get; set; }

        [Display(Name = "ActivityCenterComplement", ResourceType = typeof(BookingExportResource))]
        public string ActivityCenterComplement { get; set; }

        [Display(Name = "RateTypeName", ResourceType = typeof(BookingExportResource))]
        public string RateTypeName { get; set; }

        /// <summary>
        /// One of Recurrence, WebAdministration or the translated booking type, as chosen in the
        /// constructor.
        /// </summary>
        [Display(Name = "Origin", ResourceType = typeof(BookingExportResource))]
        public string Origin { get; set; }

        [Display(Name = "CommentSubscriber_Display", ResourceType = typeof(BookingResource))]
        public string CommentSubscriber { get; set; }

        [Display(Name = "CommentManager_Display", ResourceType = typeof(BookingResource))]
        public string CommentManager { get; set; }

        [Display(Name = "Reason_Display", ResourceType = typeof(BookingResource))]
        public string Reason { get; set; }

        [Display(Name = "VehicleCarSharingMode_Display", ResourceType = typeof(VehicleResource))]
        public string VehicleCarSharingMode { get; set; }

        /// <summary>
        /// Null when the booking has no creator, in which case the role column shows System.
        /// </summary>
        [Display(Name = "BookingCreatorId", ResourceType = typeof(BookingExportResource))]
        public Guid? BookingCreatorId { get; set; }

        [Display(Name = "BookingCreatorFullName", ResourceType = typeof(BookingExportResource))]
        public string BookingCreatorFullName { get; set; }

        [Display(Name = "BookingCreatorEmail", ResourceType = typeof(BookingExportResource))]
        public string BookingCreatorEmail { get; set; }

        [Display(Name = "BookingCreatorRole", ResourceType = typeof(BookingExportResource))]
        public string BookingCreatorRole { get; set; }

        [Display(Name = "VehicleRegistrationNumber", ResourceType = typeof(BookingExportResource))]
        public string VehicleRegistrationNumber { get; set; }

        [Display(Name = "VehicleBrand", ResourceType = typeof(BookingExportResource))]
        public string VehicleBrand { get; set; }

        [Display(Name = "VehicleModelName", ResourceType = typeof(BookingExportResource))]
        public string VehicleModelName { get; set; }

        [Display(Name = "VehicleFuelType", ResourceType = typeof(BookingExportResource))]
        public string VehicleFuelType { get; set; }

        [Display(Name = "RateCategory_Display", ResourceType = typeof(RateCategoryResource))]
        public string VehicleRateCategoryName { get; set; }

        [Display(Name = "IsVehicleConnected", ResourceType = typeof(BookingExportResource))]
        public string IsVehicleConnected { get; set; }

        /// <summary>
        /// Seat count from the parameter vehicle's registration; null when no vehicle is given.
        /// </summary>
        [Display(Name = "PlaceNumber", ResourceType = typeof(BookingExportResource))]
        public byte? PlaceNumber { get; set; }

        /// <summary>
        /// Seat count stored on the booking, independent of PlaceNumber.
        /// </summary>
        [Display(Name = "VehicleSeats", ResourceType = typeof(BookingExportResource))]
        public byte? VehicleSeats { get; set; }

        /// <summary>
        /// Formatted number, or an empty string when the car or its trunk capacity is missing.
        /// </summary>
        [Display(Name = "BootVolume", ResourceType = typeof(BookingExportResource))]
        [CultureUnitSystemVolumeDefault]
        public string BootVolume { get; set; }

        [Display(Name = "VehicleTrunkCapacity", ResourceType = typeof(BookingExportResource))]
        [CultureUnitSystemVolumeDefault]
        public string VehicleTrunkCapacity { get; set; }

        [Display(Name = "AttachmentCenter", ResourceType = typeof(BookingExportResource))]
        public string AttachmentCenter { get; set; }

        [Display(Name = "ParkingName", ResourceType = typeof(BookingExportResource))]
        public string ParkingName { get; set; }

        [Display(Name = "ParkingAddress", ResourceType = typeof(BookingExportResource))]
        public string ParkingAddress { get; set; }

        [Display(Name = "ParkingPostalCode", ResourceType = typeof(BookingExportResource))]
        public string ParkingPostalCode { get; set; }

        [Display(Name = "ParkingCity", ResourceType = typeof(BookingExportResource))]
        public string ParkingCity { get; set; }

        [Display(Name = "DestinationName", ResourceType = typeof(BookingExportResource))]
        public string DestinationName { get; set; }

        [Display(Name = "DestinationAddress", ResourceType = typeof(BookingExportResource))]
        public string DestinationAddress { get; set; }

        [Display(Name = "DestinationPostalCode", ResourceType = typeof(BookingExportResource))]
        public string DestinationPostalCode { get; set; }

        [Display(Name = "DestinationCity", ResourceType = typeof(BookingExportResource))]
        public string DestinationCity { get; set; }

        /// <summary>
        /// Unformatted nullable amount copied from the booking.
        /// </summary>
        [Display(Name = "PriceKilometer", ResourceType = typeof(BookingExportResource))]
        public decimal? PriceKilometer { get; set; }

        [Display(Name = "PriceHour", ResourceType = typeof(BookingExportResource))]
        public decimal? PriceHour { get; set; }

        [Display(Name = "Price", ResourceType = typeof(BookingExportResource))]
        public decimal? Price { get; set; }

        [Display(Name = "InvoiceNumber", ResourceType = typeof(BookingExportResource))]
        public string InvoiceNumber { get; set; }

        [Display(Name = "IsDued", ResourceType = typeof(BookingExportResource))]
        public string IsDued { get; set; }

        [Display(Name = "IsCarpooling", ResourceType = typeof(BookingExportResource))]
        public string IsCarpooling { get; set; }

        /// <summary>
        /// Sum of places of accepted outbound and round-trip passengers, not a count of passenger
        /// records.
        /// </summary>
        [Display(Name = "NumberPassengersOutbound", ResourceType = typeof(BookingExportResource))]
        public int NumberPassengersOutbound { get; set; }

        /// <summary>
        /// Falls back to the outbound total when the booking has no destination.
        /// </summary>
        [Display(Name = "NumberPassengersReturn", ResourceType = typeof(BookingExportResource))]
        public int NumberPassengersReturn { get; set; }

        [Display(Name = "NumberAbsentPassengersOutbound", ResourceType = typeof(BookingExportResource))]
        public int NumberAbsentPassengersOutbound { get; set; }

        /// <summary>
        /// Falls back to the absent outbound total when the booking has no destination.
        /// </summary>
        [Display(Name = "NumberAbsentPassengersReturn", ResourceType = typeof(BookingExportResource))]
        public int NumberAbsentPassengersReturn { get; set; }
    }
}
