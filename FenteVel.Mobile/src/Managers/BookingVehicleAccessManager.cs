/*
 * Runs the open, close, start and stop actions for the vehicle of one booking, building on
 * VehicleAccessManagerBase. Each action picks one route. Tallatra bookings go to the shared
 * car-sharing manager. Other bookings use Bluetooth when the device service can reach the housing
 * number, and the booking web service otherwise. The web service and Bluetooth routes then wait on
 * a keyed completion source behind a popup, which the matching SignalR or Bluetooth event handler
 * ends through CloseMessageAsync. The Booking property is replaced on every API refresh.
 * BookingChanged notifications from BookingsManager for the same booking id are re-raised as
 * BookingUpdated.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using FenteVel.Entities;
using FenteVel.Mobile.Control.Page;
using FenteVel.Mobile.Features.Bookings.Resources;
using FenteVel.Mobile.Features.VehicleOpening.Resources;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.Services.Api;
using FenteVel.Mobile.Services.Device.Ble;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.ErrorHandler;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Model.Mathematics;
using DaldeZo.Library.Mobile.Navigation;
using TalraLor.BusinessObject.HousingTypeExtensions;
using TalraLor.Entities;
using Pantheon.BusinessObject;
using DaldeZo.Library.Mobile.Manager;

namespace FenteVel.Mobile.Managers
{
    public class BookingVehicleAccessManager : VehicleAccessManagerBase
    {
        private readonly IBookingApiService _bookingApiService;
        /// <summary>
        /// Used to reload the booking, to update a virtual padlock from the booking key, and as the
        /// source of BookingChanged, which is subscribed in the constructor and removed in
        /// DisposeManagedResources.
        /// </summary>
        private readonly BookingsManager _bookingsManager;
        /// <summary>
        /// Read only in UpdateVehicleIfNeeded, for the customer's VirtualKeyEnabled flag.
        /// </summary>
        private readonly ICustomerManager _customerManager;

        public BookingVehicleAccessManager(
            ISignalRApiService signalRApiService,
            SharedTallatraCarSharingManager tallatraCarSharingManager,
            IBleDeviceService bleDeviceService,
            IDialogViewService dialogViewService,
            IErrorHandler errorHandler,
            IVehicleApiService vehicleApiService,
            BookingsManager bookingsManager,
            IBookingApiService bookingApiService,
            IPreferencesDeviceService preferencesDeviceService,
            ICustomerManager customerManager,
            IGeolocationDeviceService geolocationDeviceService,
            FenteVel.BusinessObject.Booking booking
        ) : base(signalRApiService, tallatraCarSharingManager, bleDeviceService, dialogViewService, geolocationDeviceService, errorHandler, vehicleApiService, preferencesDeviceService)
        {
            _bookingsManager = bookingsManager;
            _bookingApiService = bookingApiService;
            _customerManager = customerManager;
            // Booking may be null here, but the line assigning IsVehicleQuanoNoTallatra below
            // calls an extension on it without a null check.
            Booking = booking;
            
            // Tallatra fleet bookings are handed to the shared car-sharing manager, which runs
            // their start, stop and unlock flow.
            if (Booking != null && Booking.IsBookingQuanoNoTallatra())
            {
                TallatraCarSharingManager.CurrentTallatraBooking = Booking;
            };

            // Entries start null. The four hub-event keys are the HubEvent ToString names that
            // this class passes to OpenMessageAsync and CloseMessageAsync, directly or through
            // OpenHubEvent and CloseHubEvent.
            TaskCompletionSources = new Dictionary<string, TimeoutTaskCompletionSource<bool>>()
            {
                { ConnectBluetoothMessageKey, null },
                { "OpeningBookingFailure", null },
                { HubEvent.BookingStart.ToString(), null },
                { HubEvent.BookingStop.ToString(), null },
                { HubEvent.BookingOpenDoor.ToString(), null },
                { HubEvent.BookingCloseDoor.ToString(), null }
            };

            // The event holds a reference to this instance until DisposeManagedResources removes
            // the handler.
            _bookingsManager.BookingChanged += OnBookingChanged;
            IsVehicleQuanoNoTallatra = Booking.IsBookingQuanoNoTallatra();
        }

        /// <summary>
        /// Follows Booking, so it changes whenever RefreshFromApiAsync replaces the booking, and it
        /// is null when there is no booking.
        /// </summary>
        public override VehicleBase Vehicle => Booking?.Vehicle;

        public event Action<FenteVel.BusinessObject.Booking> BookingUpdated;

        public FenteVel.BusinessObject.Booking Booking { get; private set; }

        protected override string BluetoothIdentifier => Booking?.BluetoothIdentifier;

        protected override HubEvent CloseHubEvent => HubEvent.BookingCloseDoor;

        protected override string ObjectId => Booking?.Id.ToString();

        protected override HubEvent OpenHubEvent => HubEvent.BookingOpenDoor;

        protected override string StateBookingId => Booking.Code ?? string.Empty;

        protected override string StateHousingNumber => Booking?.Vehicle?.HousingNumber ?? string.Empty;

        /// <summary>
        /// Returns true at once when the booking is already InProgress. It returns false when GPS
        /// is off on the web service route, when the BookingStart wait fails, or when Booking has
        /// become null by the end of the wait. On success, bike-terminal and padlock categories
        /// also get an "unlocked" popup.
        /// </summary>
        public async Task<bool> StartBookingIfNeededAsync()
        {
            if (Booking?.Status == BookingStatus.InProgress)
            {
                return true;
            }
            else if (Booking.IsBookingQuanoNoTallatra())
            {
                // Tallatra bookings skip the Bluetooth and web service paths entirely.
                return await TallatraCarSharingManager.UnlockAndStartBooking();
            }
            
            // The Bluetooth request is fire-and-forget. Success comes back as the Bluetooth
            // BookingStarted event, which OnBookingStarted handles.
            if (BleDeviceService.CanSendRequestTo(StateHousingNumber))
            {
                SendRequestByBluetooth(BleRequestType.RequestStartBooking).SafeFireAndForget();
            }
            else
            {
                // The web service route needs a location. With GPS off it returns false before any
                // popup is shown.
                var (isGpsActivated, geographicalLocation) = await GetGeolocationAsync();
                if (isGpsActivated)
                {
                    // On failure the waiting popup is closed right away and the wait fails, so the
                    // user does not wait for a success event that will never come.
                    _bookingApiService.StartCurrentBookingAsync(Booking, geographicalLocation).SafeFireAndForget(async (e) => 
                    {
                        await CloseMessageAsync(HubEvent.BookingStart, false);
                    });
                }
                else
                {
                    return false;
                }
            }

            // Ends when OnBookingStarted closes the BookingStart wait for this booking id, or when
            // the failure callback above closes it with false.
            var connectionResult = await OpenMessageAsync(HubEvent.BookingStart, VehicleOpeningResources.StartingBookingPopupTitle, VehicleOpeningResources.StartingBookingPopupDescription);
            
            // Booking is checked again because RefreshFromApiAsync can replace it, even with null,
            // while the wait is in progress.
            if (!connectionResult || Booking == null)
            {
                return false;
            }

            var categoryType = Booking.Vehicle.HousingType.GetCategoryType();
            // A null category, or any category other than the two below, shows no extra popup.
            if (categoryType != null)
            {
                switch (categoryType)
                {
                    case CategoryType.BikeTerminal:
                        await DialogViewService.ShowPopupAsync("Bottom", new BottomPopupParameter(BookingsResources.BikeTerminalUnlocked, BookingsResources.BikeTerminalUnlockedText, AppResources.GlobalErrorActionText, null, MessageType.Normal));
                        break;
                    case CategoryType.Padlock:
                        await DialogViewService.ShowPopupAsync("Bottom", new BottomPopupParameter(BookingsResources.PadlockUnlocked, BookingsResources.PadlockUnlockedText, AppResources.GlobalErrorActionText, null, MessageType.Normal));
                        break;
                }
            }
            return true;
        }

        /// <summary>
        /// Same routing as starting: the tallatra manager first, then Bluetooth if reachable,
        /// otherwise the web service. The result comes from the ClosingBookingSuccess wait.
        /// </summary>
        public async Task<bool> StopBookingAsync()
        {
            if (Booking.IsBookingQuanoNoTallatra())
            {
                return await TallatraCarSharingManager.StopBooking();
            }
            
            // Unlike starting, stopping needs no location. The web service call has no failure
            // callback, so the result depends only on the BookingStop wait.
            if (BleDeviceService.CanSendRequestTo(StateHousingNumber))
            {
                SendRequestByBluetooth(BleRequestType.RequestStopBooking).SafeFireAndForget();
            }
            else
            {
                _bookingApiService.StopCurrentBookingAsync(Booking).SafeFireAndForget();
            }

            // OnBookingStopped closes this wait only for bookings that are not key cabinets.
            return await OpenMessageAsync(HubEvent.BookingStop, BookingsResources.StoppingBookingPopupTitle, BookingsResources.StoppingBookingPopupDescription);
        }

        protected override Task CloseByApiAsync()
        {
            return _bookingApiService.CloseCurrentVehicleAsync(Booking);
        }

        protected override void DisposeManagedResources()
        {
            base.DisposeManagedResources();
            _bookingsManager.BookingChanged -= OnBookingChanged;
        }

        /// <summary>
        /// Called from OnBookingChanged when the changed booking has the same id. It passes the
        /// current Booking, not the updated instance that was received.
        /// </summary>
        protected override void OnUpdate()
        {
            BookingUpdated?.Invoke(Booking);
        }

        protected override Task OpenByApiAsync(GeographicalLocation? geographicalLocation)
        {
            return _bookingApiService.OpenCurrentVehicleAsync(Booking, geographicalLocation);
        }

        /// <summary>
        /// Reloads by the current id. Because of ConfigureAwait(false), the steps after the reload
        /// may run off the caller's context. The door-lock state is read again only for InProgress
        /// or Confirmed bookings. For example, a Finished booking skips it.
        /// </summary>
        protected override async Task RefreshFromApiAsync()
        {
            Booking = await _bookingsManager.GetBookingFromApiAsync(Booking.Id).ConfigureAwait(false);
            var b = Booking;
            if (b != null && (b.Status == BookingStatus.InProgress || b.Status == BookingStatus.Confirmed))
            {
                await RetrieveVehicleIsDoorLockedAsync();
            }

            // Keeps the shared tallatra manager pointing at the refreshed instance rather than
            // the stale one.
            if (Booking != null && Booking.IsBookingQuanoNoTallatra())
            {
                TallatraCarSharingManager.CurrentTallatraBooking = Booking;
            }
        }

        protected override void RegisterToBleEvents()
        {
            base.RegisterToBleEvents();
            
            // Bluetooth and SignalR starts share one handler. Stops use separate handlers so that
            // only SignalR stops trigger a booking refresh.
            BleDeviceService.BookingStarted += OnBookingStarted;
            BleDeviceService.BookingStopped += OnBookingStoppedFromBle;
        }

        /// <summary>
        /// Every subscription here must have a matching removal in UnregisterFromSignalREvents.
        /// Otherwise a later registration adds a second handler and each event runs twice.
        /// </summary>
        protected override void RegisterToSignalREvents()
        {
            base.RegisterToSignalREvents();
            
            SignalRApiService.BookingDoorOpened += OnVehicleDoorOpened;
            SignalRApiService.BookingDoorClosed += OnVehicleDoorClosed;
            SignalRApiService.BookingStarted += OnBookingStarted;
            SignalRApiService.BookingStopped += OnBookingStoppedFromSignalR;
        }

        protected override void UnregisterFromBleEvents()
        {
            base.UnregisterFromBleEvents();
            
            BleDeviceService.BookingStarted -= OnBookingStarted;
            BleDeviceService.BookingStopped -= OnBookingStoppedFromBle;
        }

        protected override void UnregisterFromSignalREvents()
        {
            base.UnregisterFromSignalREvents();
            
            SignalRApiService.BookingDoorOpened -= OnVehicleDoorOpened;
            SignalRApiService.BookingDoorClosed -= OnVehicleDoorClosed;
            SignalRApiService.BookingStarted -= OnBookingStarted;
            SignalRApiService.BookingStopped -= OnBookingStoppedFromSignalR;
        }

        /// <summary>
        /// Only virtual padlocks update from the booking key, and only when the cached customer
        /// state has VirtualKeyEnabled set.
        /// </summary>
        protected override async Task UpdateVehicleIfNeeded()
        {
            if (Booking.Vehicle.HousingType == HousingTypeEntityEnum.PadlockVirtual && _customerManager.State.Value.VirtualKeyEnabled)
            {
                await _bookingsManager.UpdateVehicleUsingBookingKey(Booking);
            }
        }

        /// <summary>
        /// IsIdValid drops events for other bookings. updateBooking is true only on the SignalR
        /// path. Key-cabinet bookings leave the BookingStop wait for other handling.
        /// </summary>
        private void OnBookingStopped(string bookingId, bool updateBooking)
        {
            if (IsIdValid(bookingId))
            {
                if (updateBooking)
                {
                    UpdateIfNeededAsync(true).SafeFireAndForget();
                }

                if (!Booking.IsKeyCabinet())
                {
                    CloseMessageAsync(HubEvent.BookingStop).SafeFireAndForget();
                }
            }
        }

        private void OnBookingChanged(FenteVel.BusinessObject.Booking updatedBooking)
        {
            if (updatedBooking.Id == Booking.Id)
            {
                OnUpdate();
            }
        }

        /// <summary>
        /// Resets the geolocation failure counter and marks the booking InProgress locally, before
        /// any refresh. Non-key-cabinet bookings then end the BookingStart wait. Key cabinets
        /// refresh the booking instead.
        /// </summary>
        private void OnBookingStarted(string bookingId)
        {
            if (IsIdValid(bookingId))
            {
                GeolocationFailureCounter = 0;
                Booking.Status = BookingStatus.InProgress;
                SetOpeningState(true);
                if (!Booking.IsKeyCabinet())
                {
                    CloseMessageAsync(HubEvent.BookingStart);
                }
                else
                {
                    UpdateIfNeededAsync(true).SafeFireAndForget();
                }
            }
        }

        private void OnBookingStoppedFromBle(string bookingId)
        {
            OnBookingStopped(bookingId, false);
        }

        private void OnBookingStoppedFromSignalR(string bookingId)
        {
            OnBookingStopped(bookingId, true);
        }
    }
}
