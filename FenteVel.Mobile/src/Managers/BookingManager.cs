/*
 * Manages the editing of one booking on top of a generic state-editor base. The constructor clears
 * any stored property edits and then loads the booking. Pending edits live in a PropertiesEditions
 * state kept in device memory storage, and the base class calls back into this code to apply them,
 * reload the booking or push updates. API calls pick either the current-booking endpoints or the
 * driver-specific and assistant endpoints, depending on whether the booking's creator differs from
 * its driver.
 */
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Model.Edition;
using System;
using System.Threading.Tasks;

namespace FenteVel.Mobile.Managers
{
    public class BookingManager : StateEditorManagerBase<Booking>, IBookingManager
    {
        private readonly IBookingApiService _bookingApiService;
        private readonly IMemoryStorageDeviceService _memoryStorageDeviceService;

        protected override State<Booking> InternalState { get; set; }

        public BookingManager(IBookingApiService bookingApiService
            , IMemoryStorageDeviceService memoryStorageDeviceService, Booking booking)
        {
            _bookingApiService = bookingApiService;
            _memoryStorageDeviceService = memoryStorageDeviceService;

            // Setting the stored edits to default makes the property getter below build a fresh,
            // empty edition set on its next read.
            _memoryStorageDeviceService.SetBookingPropertiesEditions(default);

            SetState(booking);
        }

        protected override State<PropertiesEditions> StatePropertiesEditions
        {
            get
            {
                // The edition state is created lazily on first read and stored, so later reads
                // return the same instance and accumulated edits persist between calls.
                if (_memoryStorageDeviceService.GetBookingPropertiesEditions() is not null)
                    return _memoryStorageDeviceService.GetBookingPropertiesEditions();

                State<PropertiesEditions> newState = CreateState(new PropertiesEditions());

                _memoryStorageDeviceService.SetBookingPropertiesEditions(newState);

                return newState;
            }
        }

        public Task CancelBookingAsync()
        {
            return _bookingApiService.CancelCurrentBookingAsync(State?.Value);
        }

        public Task<BookingUpdateParameter> CheckDateAsync(BookingUpdateParameter bookingUpdateParameter)
        {
            // When creator and driver differ, the check is made for the driver's person id;
            // otherwise, including when no booking is loaded, the current-booking endpoint is
            // used.
            if (State?.Value is not null && State.Value.IsBookingCreatorDifferentThanBookingDriver())
                return _bookingApiService.GetBookingUpdateCheckDateAsync(State.Value.Person.Id, bookingUpdateParameter);
            else
                return _bookingApiService.GetCurrentBookingUpdateCheckDateAsync(bookingUpdateParameter);
        }

        public bool IsCurrentUserDifferentThanBookingDriver(Booking booking)
        {
            // Ids are compared only when both the booking's person and the stored person exist; a
            // missing one on either side yields false.
            if (booking.Person is not null)
                if (_memoryStorageDeviceService.GetPerson()?.Value is not null)
                    return booking.Person.Id != _memoryStorageDeviceService.GetPerson().Value.Id;

            return false;
        }

        protected override void ApplyPropertiesEditionsValues(State<Booking> state, State<PropertiesEditions> propertiesEditions, EditionType editionType)
        {
            foreach ((string propertyName, ValueEdition valueEdition) in propertiesEditions.Value)
            {
                // Edit applies the new values, while any other edition type writes back the old
                // values and so restores the earlier state.
                object valueToApply = editionType == EditionType.Edit ? valueEdition.NewValue : valueEdition.OldValue;

                // Property names not listed here are ignored.
                switch (propertyName)
                {
                    case nameof(Booking.EstimatedKilometers):
                        // The edited value must be boxed as a float or the cast throws; Math.Round
                        // rounds halves to even, so 12.6 becomes 13 and 12.5 becomes 12.
                        State.Value.EstimatedKilometers = (int)Math.Round((float)valueToApply);
                        break;
                    case nameof(Booking.TheoreticalStartDateLocal):
                        State.Value.TheoreticalStartDateLocal = (DateTime)valueToApply;
                        break;
                    case nameof(Booking.TheoreticalEndDateLocal):
                        State.Value.TheoreticalEndDateLocal = (DateTime)valueToApply;
                        break;
                    case nameof(Booking.IsCarpooling):
                        State.Value.IsCarpooling = (bool)valueToApply;
                        break;
                }
            }
        }

        protected override Task<Booking> GetStateFromApiAsync()
        {
            return _bookingApiService.GetBookingAsync(State.Value.Id.ToString());
        }

        protected override Task<Booking> UpdateApiStateAsync(Booking state)
        {
            // The parameter is filled from State's current values, which already include any
            // applied edits.
            BookingUpdateParameter bookingUpdateParameter = new()
            {
                Booking = State.Value.Id,
                TheoreticalStartDate = State.Value.TheoreticalStartDateLocal,
                TheoreticalEndDate = State.Value.TheoreticalEndDateLocal,
                ReturnDate = State.Value.ReturnDate,
                IsCarpooling = State.Value.IsCarpooling,
                EstimatedKilometers = State.Value.EstimatedKilometers
            };

            if (!State.Value.IsBookingCreatorDifferentThanBookingDriver())
                return _bookingApiService.UpdateCurrentBookingAsync(bookingUpdateParameter);
            else
                return _bookingApiService.UpdateBookingForAssistantAsync(bookingUpdateParameter);
        }
    }
}
