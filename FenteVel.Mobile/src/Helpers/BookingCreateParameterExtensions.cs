/*
 * Prepares booking-creation parameters for the mobile screens. It makes a trimmed copy that keeps
 * the selections and flags but drops the option lists, and it estimates carbon emission from the
 * selected vehicle and the kilometers. It also moves the theoretical dates when the parking
 * changes, so the same UTC instant is kept. The vehicle lookup and the emission estimate read
 * ListVehicle, so on a trimmed copy both return null.
 */
using System.Linq;
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.Model.Money;
using DaldeZo.Library.Mobile.Model.Money;
using UnitsNet;

namespace FenteVel.Mobile.Helpers
{
    public static class BookingCreateParameterExtensions
    {
        /// <summary>
        /// Copies the selection, date, warning and flag values into a new instance and sets all
        /// eight List* collections to null to keep serialized JSON small. A null input returns null
        /// instead of throwing.
        /// </summary>
        public static BookingCreateParameter? CreateLightObject(
            this BookingCreateParameter bookingCreateParameter)
        {
            if (bookingCreateParameter is not null)
            {
                // Limit JSon size
                var bookingCreateParameterLight = new BookingCreateParameter()
                {
                    // Fill Base BookingObject
                    BookingDatesError = bookingCreateParameter.BookingDatesError,
                    WarningDateOverlap = bookingCreateParameter.WarningDateOverlap,
                    BookingDatesErrorMesssage = bookingCreateParameter.BookingDatesErrorMesssage,
                    IsBookingForCurrentPerson = bookingCreateParameter.IsBookingForCurrentPerson,

                    // Filling BookingCreateParameter with the lights params
                    TheoreticalStartDate = bookingCreateParameter.TheoreticalStartDate,
                    EstimatedKilometers = bookingCreateParameter.EstimatedKilometers,
                    TrunkCapacity = bookingCreateParameter.TrunkCapacity,
                    Seats = bookingCreateParameter.Seats,
                    ReturnDate = bookingCreateParameter.ReturnDate,
                    Passengers = bookingCreateParameter.Passengers,
                    NotBefore = bookingCreateParameter.NotBefore,
                    NotAfter = bookingCreateParameter.NotAfter,
                    FilterParkingFromContract = bookingCreateParameter.FilterParkingFromContract,
                    Contract = bookingCreateParameter.Contract,
                    Parking = bookingCreateParameter.Parking,
                    RateType = bookingCreateParameter.RateType,
                    RateCategory = bookingCreateParameter.RateCategory,
                    Vehicle = bookingCreateParameter.Vehicle,
                    DestinationLocation = bookingCreateParameter.DestinationLocation,
                    TheoreticalEndDate = bookingCreateParameter.TheoreticalEndDate,
                    Type = bookingCreateParameter.Type,
                    WarningDriverLicense = bookingCreateParameter.WarningDriverLicense,
                    WarningBadge = bookingCreateParameter.WarningBadge,
                    WarningDriverLicenseBEA = bookingCreateParameter.WarningDriverLicenseBEA,
                    WarningDuplication = bookingCreateParameter.WarningDuplication,
                    WarningDatesRecalculated = bookingCreateParameter.WarningDatesRecalculated,
                    ResultBooking = bookingCreateParameter.ResultBooking,
                    HasValidRatesForRateCategoryAndDates = bookingCreateParameter.HasValidRatesForRateCategoryAndDates,
                    ReassignedBooking = bookingCreateParameter.ReassignedBooking,
                    IsBookingSwitch = bookingCreateParameter.IsBookingSwitch,
                    OverridePlanning = bookingCreateParameter.OverridePlanning,
                    DriverId = bookingCreateParameter.DriverId,
                    IsBookingParameterReminder = bookingCreateParameter.IsBookingParameterReminder,
                    IsStarDateInferior1Hour = bookingCreateParameter.IsStarDateInferior1Hour,
                    ListDriver = null,
                    ListContract = null,
                    ListParking = null,
                    ListDestinationParking = null,
                    ListRateType = null,
                    ListRateCategory = null,
                    ListTrunkCapacity = null,
                    ListVehicle = null
                };

                return bookingCreateParameterLight;
            }

            return null;
        }

        /// <summary>
        /// Estimate is kilometers divided by 1000, times the vehicle's emission value. For example,
        /// 250 km with a value of 120 gives 250 / 1000 * 120 = 30.
        /// </summary>
        public static decimal? GetBookingCarbonEmissionPrediction(
            this BookingCreateParameter bookingCreateParameter)
        {
            // A null parameter also ends in null here, because GetVehicle accepts null and the
            // emission value is then absent.
            var vehicle = bookingCreateParameter.GetVehicle();

            var carbonEmission = vehicle?.GetCarbonEmissionValue();

            // No matching vehicle, or a vehicle without an emission value, yields null rather than
            // zero.
            if (carbonEmission.HasValue)
            {
                var estimatedCarbonEmission = (decimal)bookingCreateParameter.EstimatedKilometers / 1000M * carbonEmission;
                return estimatedCarbonEmission;
            }

            return null;
        }

        /// <summary>
        /// Searches ListVehicle for the first entry whose Vehicle.Id equals the selected Vehicle
        /// id. Entries with no vehicle or no id are skipped, and a missing list or no match gives
        /// null.
        /// </summary>
        public static VehicleBase? GetVehicle(this BookingCreateParameter? bookingCreateParameter)
        {
            var bookingCreateParameterNotNull = bookingCreateParameter; // to void warning
            return bookingCreateParameterNotNull?.ListVehicle?.FirstOrDefault(v =>
            {
                return v.Vehicle?.Id is not null &&
                       v.Vehicle.Id == bookingCreateParameter.Vehicle;
            })?.Vehicle ?? null;
        }

        /// <summary>
        /// ListParking must be populated, because the old parking is resolved from it by the
        /// current Parking id. That lookup has to run before Parking is overwritten, or the old
        /// time zone would be lost.
        /// </summary>
        public static void SetParkingAndTheoreticalDates(this BookingCreateParameter bookingCreateParameter, Parking parking)
        {
            // Get Old parking
            var oldParking = bookingCreateParameter.ListParking
                .Where(x => x.Id == bookingCreateParameter.Parking)
                .FirstOrDefault();

            // When the current id is not in the list, the person's default parking from the
            // manager's state is used as the old parking. It is still looked up in ListParking.
            if (oldParking is null)
            {
                var personManager = Injector.GetInstance<IPersonManager>();
                var oldParkingId = personManager.State.Value.DefaultParking.Id;
                oldParking = bookingCreateParameter.ListParking
                    .Where(x => x.Id == oldParkingId)
                    .FirstOrDefault();
            }

            // Set new id parking
            bookingCreateParameter.Parking = parking.Id;

            // If no old parking is found, only the parking id changes and both dates keep their
            // local values unconverted.
            if (oldParking is not null)
            {
                // Old TimeZone
                LORMEVEX.BusinessObject.TimeZone oldTimeZone = oldParking.LocationBase.TimeZone;
                // Each date is read as local time in the old zone, turned into UTC, then shown as
                // local time in the new zone. For example, 10:00 at UTC+1 becomes 09:00 UTC and
                // then 04:00 at UTC-5.
                LORMEVEX.BusinessObject.TimeZone newTimeZone = parking.LocationBase.TimeZone;

                // Theoretical Start Date - Keep UTC time
                bookingCreateParameter.TheoreticalStartDate =
                    newTimeZone.GetLocalTimeFromUtc(
                        oldTimeZone.GetUtcTimeFromLocalDate(bookingCreateParameter.TheoreticalStartDate));

                // Theoretical End Date
                bookingCreateParameter.TheoreticalEndDate =
                  newTimeZone.GetLocalTimeFromUtc(
                      oldTimeZone.GetUtcTimeFromLocalDate(bookingCreateParameter.TheoreticalEndDate));
            }
        }
    }
}
