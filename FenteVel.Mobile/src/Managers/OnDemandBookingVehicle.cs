/*
 * Wraps a booking vehicle with an IsOutOfBounds flag. It is built either by copying planning,
 * vehicle, pricing, booking permission and position from an existing BookingVehicle, or from a
 * bare VehicleBase with only the vehicle, position and flags set.
 */
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;

namespace FenteVel.Mobile.Managers
{
    public class OnDemandBookingVehicle : BookingVehicle
    {
        public OnDemandBookingVehicle(BookingVehicle bookingVehicle, bool isOutOfBounds = false)
        {
            Planning = bookingVehicle.Planning;
            Vehicle = bookingVehicle.Vehicle;
            Price = bookingVehicle.Price;
            PriceKilometer = bookingVehicle.PriceKilometer;
            PriceHour = bookingVehicle.PriceHour;
            PricePerHour = bookingVehicle.PricePerHour;
            Currency = bookingVehicle.Currency;
            CanBook = bookingVehicle.CanBook;
            Latitude = bookingVehicle.Latitude;
            Longitude = bookingVehicle.Longitude;
            IsOutOfBounds = isOutOfBounds;
        }

        /// <summary>
        /// Planning and prices stay at their defaults here, and CanBook comes only from
        /// isAvailableForBooking, which defaults to false.
        /// </summary>
        public OnDemandBookingVehicle(VehicleBase vehicleBase, bool isOutOfBounds = false, bool isAvailableForBooking = false)
        {
            Vehicle = vehicleBase;
            IsOutOfBounds = isOutOfBounds;
            // Missing coordinates become 0, so a vehicle with no known position is placed at
            // latitude 0, longitude 0.
            Latitude = vehicleBase.Latitude.GetValueOrDefault();
            Longitude = vehicleBase.Longitude.GetValueOrDefault();
            CanBook = isAvailableForBooking;
        }

        public bool IsOutOfBounds { get; }
    }
}
