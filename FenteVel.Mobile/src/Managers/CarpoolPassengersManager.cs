/*
 * Carries out carpool passenger actions through the passenger API. Accept, add, edit and refuse
 * each await their API call, then reload the affected booking through BookingsManager, raise
 * CarpoolRequestProcessed with it and return it. Overlap checks and absence declarations go
 * straight to the API, with no reload and no event.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Services.Api;

namespace FenteVel.Mobile.Managers
{
    public class CarpoolPassengersManager : ICarpoolPassengersManager
    {
        private readonly BookingsManager _bookingsManager;
        private readonly IPassengerApiService _passengerApiService;

        public event EventHandler<FenteVel.BusinessObject.Booking> CarpoolRequestProcessed;

        public CarpoolPassengersManager(IPassengerApiService passengerApiService, BookingsManager bookingsManager)
        {
            _passengerApiService = passengerApiService;
            _bookingsManager = bookingsManager;
        }

        /// <summary>
        /// seats is forwarded as given. Nothing checks it against the places the passenger asked
        /// for.
        /// </summary>
        public async Task<FenteVel.BusinessObject.Booking> AcceptPassenger(Passenger passenger, int seats)
        {
            await _passengerApiService.AcceptPassenger(passenger.Id, seats);
            return await OnCarpoolRequestProcessed(passenger.BookingId);
        }

        public async Task<FenteVel.BusinessObject.Booking> AddPassenger(Passenger passenger)
        {
            await _passengerApiService.AddPassenger(passenger);
            return await OnCarpoolRequestProcessed(passenger.BookingId);
        }

        public Task<bool> CheckOverlapForCarpoolAndBooking(Passenger passenger)
        {
            return _passengerApiService.CheckOverlapForCarpoolAndBooking(passenger);
        }

        public Task DeclareAbsentPassengers(Guid bookingId, List<Guid> absentPassengersIds)
        {
            return _passengerApiService.DeclareAbsentPassengers(bookingId, absentPassengersIds);
        }

        public async Task<FenteVel.BusinessObject.Booking> EditPassenger(Passenger passenger, int seats)
        {
            await _passengerApiService.EditPassenger(passenger.Id, seats);
            return await OnCarpoolRequestProcessed(passenger.BookingId);
        }

        public async Task<FenteVel.BusinessObject.Booking> RefusePassenger(Passenger passenger)
        {
            // The seat count comes from the passenger's own NumberPlaces rather than from the
            // caller.
            await _passengerApiService.RefusePassenger(passenger.Id, passenger.NumberPlaces);
            return await OnCarpoolRequestProcessed(passenger.BookingId);
        }

        /// <summary>
        /// Runs only after the passenger call has completed. If that call throws, no reload happens
        /// and no event is raised. The event carries whatever the API returns for the booking.
        /// </summary>
        private async Task<FenteVel.BusinessObject.Booking> OnCarpoolRequestProcessed(Guid bookingId)
        {
            var booking = await _bookingsManager.GetBookingFromApiAsync(bookingId);

            CarpoolRequestProcessed?.Invoke(this, booking);

            return booking;
        }
    }
}
