/*
 * Flattens a booking entity into one search-result row, copying the ids and names of its vehicle,
 * person, parking, rate type and maintenance category so the row needs no further navigation. On
 * top of the stored values it derives lateness, planning overrun dates, journey start and end
 * locations and the distance driven, all recomputed on each read; the lateness members read the
 * current clock. Distances are set only through setters that convert them with
 * ToCurrentCultureUnitSystem, and the constructor uses those setters too, so the stored fields
 * always hold converted values.
 */
using FenteVel.Entities;
using UnitsNet;
using LORMEVEX.BusinessObject;
using DaldeZo.Library.QuantityUnits.Attributes.Default;
using System.Linq;
using DaldeZo.Library.QuantityUnits;
using System.Text.Json.Serialization;

namespace FenteVel.BusinessObject.BookingManagement
{
    public class BookingSearch
    {
        private Length? startDistance;
        private Length? endDistance;

        public BookingSearch() { }

        /// <summary>
        /// The entity's Vehicle, Person, Parking and RateType are dereferenced directly, so they
        /// must be loaded. MaintenanceCategory alone may be null, and then the name is empty. The
        /// parking name comes from the caller rather than the entity.
        /// </summary>
        public BookingSearch(BookingEntity entity, string parkingName) 
        {
            Id = entity.Id;
            Code = entity.Code;
            CommentSubscriber = entity.CommentSubscriber;
            CommentManager = entity.CommentManager;
            Type = entity.Type;
            Status = entity.Status;
            TheoreticalStartDateLocal = entity.TheoreticalStartDateLocal;
            TheoreticalEndDateLocal = entity.TheoreticalEndDateLocal;
            EffectiveStartDateLocal = entity.EffectiveStartDateLocal;
            EffectiveEndDateLocal = entity.EffectiveEndDateLocal;
            TheoreticalPrice = entity.TheoreticalPrice;
            Price = entity.Price;
            VehicleId = entity.Vehicle.Id;
            VehicleRegistrationNumber = entity.Vehicle.RegistrationNumber;
            VehicleDisplayedRegistrationNumber = entity.Vehicle.DisplayedRegistrationNumber;
            NotStart = entity.NotStart;
            HousingForceStop = entity.HousingForceStop;
            PersonId = entity.Person.Id;
            // The last name comes first, separated from the first name by one space.
            PersonFullName = entity.Person.LastName + " " + entity.Person.FirstName;
            ParkingId = entity.Parking.Id;
            ParkingName = parkingName;
            RateTypeId = entity.RateType.Id;
            RateTypeName = entity.RateType.Name;
            TheoreticalEndDateUniversal = entity.TheoreticalEndDateUniversal;
            TheoreticalStartDateUniversal = entity.TheoreticalStartDateUniversal;
            EffectiveEndDateUniversal = entity.EffectiveEndDateUniversal;
            EffectiveStartDateUniversal = entity.EffectiveStartDateUniversal;
            EndTimeout = entity.EndTimeout;
            IsVehicleConnected = entity.IsConnected;
            MaintenanceCategoryId = entity.MaintenanceCategoryId;
            MaintenanceCategoryName = entity.MaintenanceCategory is not null ? entity.MaintenanceCategory.Name : string.Empty;
            IsCarpooling = entity.IsCarpooling;
            IsAtypical = entity.IsAtypical;
            StartDistance = entity.StartDistance;
            EndDistance = entity.EndDistance;
        }

        public Guid Id { get; set; }

        public string Code { get; set; }

        public string CommentSubscriber { get; set; }

        public string CommentManager { get; set; }

        public BookingType Type { get; set; }
        /// <summary>
        /// This is the enum member's name as returned by ToString.
        /// </summary>
        public string TypeDisplay => Type.ToString();

        public BookingStatus Status { get; set; }
        public string StatusDisplay => Status.ToString();

        public DateTime TheoreticalStartDateLocal { get; set; }

        public DateTime TheoreticalEndDateLocal { get; set; }

        public DateTime TheoreticalEndDateUniversal { get; set; }
        
        public DateTime TheoreticalStartDateUniversal { get; set; }
        
        public DateTime? EffectiveEndDateUniversal { get; set; }

        public DateTime? EffectiveStartDateUniversal { get; set; }

        public short? EndTimeout { get; set; }

        public bool IsVehicleConnected { get; set; }

        public bool IsLate
        {
            get
            {
                // The rule is the same as in the export parameter, except that a booking whose
                // vehicle is not connected is never late here. The grace is EndTimeout seconds
                // plus 60, so with no EndTimeout an in-progress booking becomes late one minute
                // after its universal theoretical end.
                if (IsVehicleConnected && Type is not BookingType.Dated and not BookingType.Reservation)
                    if (Status is BookingStatus.Completed && EffectiveEndDateLocal.HasValue && EffectiveEndDateLocal > TheoreticalEndDateLocal.AddSeconds((EndTimeout ?? 0) + 60))
                        return true;
                    else if (Status is BookingStatus.InProgress && DateTime.UtcNow > TheoreticalEndDateUniversal.AddSeconds((EndTimeout ?? 0) + 60))
                        return true;
                    else
                        return false;
                else
                    return false;
            }
        }

        public DateTime? EffectiveStartDateLocal { get; set; }

        public DateTime? EffectiveEndDateLocal { get; set; }

        public decimal TheoreticalPrice { get; set; }

        public decimal? Price { get; set; }

        public Guid VehicleId { get; set; }

        public string VehicleRegistrationNumber { get; set; }

        public string VehicleDisplayedRegistrationNumber { get; set; }

        public bool NotStart { get; set; }

        public bool HousingForceStop { get; set; }

        public Guid PersonId { get; set; }

        public string PersonFullName { get; set; }

        public Guid ParkingId { get; set; }

        public string ParkingName { get; set; }

        public Guid RateTypeId { get; set; }

        public string RateTypeName { get; set; }

        public Guid? MaintenanceCategoryId { get; set; }

        public string MaintenanceCategoryName { get; set; }

        public bool IsCarpooling { get; set; }

        public bool IsAtypical { get; set; }

        public bool IsLateForPlanning
        {
            get
            {
                // Only in-progress bookings count. Reservation and Dated bookings, which IsLate
                // never flags, are late for the planning as soon as the universal theoretical end
                // passes, with no grace. Other types need IsLate, which already includes the grace
                // and the connection check.
                if (Status is BookingStatus.InProgress)
                {
                    if (IsLate ||
                        Type is BookingType.Reservation || Type is BookingType.Dated)
                    {
                        return DateTime.UtcNow > TheoreticalEndDateUniversal;
                    }
                }
                return false;
            }
        }

        public DateTime DateUtcForPlanningIsLate
        {
            get
            {
                if(!IsLateForPlanning)
                {
                    // default(DateTime), i.e. DateTime.MinValue, marks a booking that is not late
                    // for the planning.
                    return default;
                }
                // Returns the current time plus 15 minutes with its kind cleared to Unspecified;
                // at 14:00 UTC this gives 14:15.
                return DateTime.SpecifyKind(DateTime.UtcNow, DateTimeKind.Unspecified).AddMinutes(15);
            }
        }
        
        public DateTime DateLocalForPlanningIsLate
        {
            get
            {
                if (!IsLateForPlanning)
                {
                    return default;
                }
                // Works like the UTC variant but reads the machine's local clock.
                return DateTime.SpecifyKind(DateTime.Now, DateTimeKind.Unspecified).AddMinutes(15);
            }
        }

        public int OutboundAvailableSeats { get; set; }
        public int ReturnAvailableSeats { get; set; }

        public List<JourneyStep> JourneySteps { get; set; }

        /// <summary>
        /// Sorts the steps by Step and takes the first location, returning null when the list is
        /// null or empty. With a single step, StartLocation and Destination are the same location.
        /// </summary>
        public Location? StartLocation => JourneySteps is null || !JourneySteps.Any() ? null : JourneySteps.OrderBy((obj) => obj.Step).Select((obj) => obj.Location).First();

        public Location? Destination => JourneySteps is null || !JourneySteps.Any() ? null : JourneySteps.OrderBy((obj) => obj.Step).Select((obj) => obj.Location).Last();

        public string? ReasonDisplay { get; set; }

        [CultureUnitSystemLengthDefault()]
        public Length? StartDistance
        {
            get
            {
                return this.startDistance;
            }
            set
            {
                // A null stays null; a value is converted by ToCurrentCultureUnitSystem, keyed by
                // this property's name, before it is stored.
                this.startDistance = value.HasValue ? this.ToCurrentCultureUnitSystem(nameof(StartDistance), value.Value) : null;
            }
        }

        [CultureUnitSystemLengthDefault()]
        public Length? EndDistance
        {
            get
            {
                return this.endDistance;
            }
            set
            {
                this.endDistance = value.HasValue ? this.ToCurrentCultureUnitSystem(nameof(EndDistance), value.Value) : null;
            }
        }

        /// <summary>
        /// Computes the end reading minus the start reading; the result is null unless both are
        /// set.
        /// </summary>
        [CultureUnitSystemLengthDefault()]
        public Length? EffectiveDistance => StartDistance is not null && EndDistance is not null ? EndDistance.Value - StartDistance.Value : null;
    }
}
