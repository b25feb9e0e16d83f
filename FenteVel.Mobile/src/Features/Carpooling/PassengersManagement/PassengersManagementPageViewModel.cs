/*
 * Page where a driver views and manages the passengers of a booking. For a booking with a
 * destination, the user switches between outbound and return lists through a localized way-type
 * string; without a destination there is a single list backed by the booking's own passengers.
 * SetIndicatorsFromBooking recomputes the lists, occupancy texts and pending status from the
 * booking. It runs at construction and again whenever the add or manage popup returns an updated
 * booking, which replaces the current one. Most displayed properties are derived on read from
 * CurrentPassengersListType, so views depend on the change notifications raised when the way type
 * or the booking changes.
 */
using System;
using System.Collections.Generic;
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Entities;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;
using FenteVel.Mobile.Features.Carpooling.Resources;
using DaldeZo.Library.Notify;
using FenteVel.Mobile.Helpers;

namespace FenteVel.Mobile.Features.Carpooling.PassengersManagement
{
    public class PassengersManagementPageViewModel : PageViewModelBase
    {
        private readonly BookingsManager _bookingsManager;
        private readonly IDialogViewService _dialogViewService;
        private Booking _booking;
        private string _bookingWithNoDestinationOccupancyLevel;
        private IEnumerable<Passenger> _outboundPassengers;
        private string _outboundPassengersOccupancyLevel;
        private IEnumerable<Passenger> _returnPassengers;
        private string _returnPassengersOccupancyLevel;
        private string _selectedWayType;

        #region Constructor

        public PassengersManagementPageViewModel(Booking booking, PassengersListType preselectedPassengersListType,
            INavigationViewService navigationViewService, IDialogViewService dialogViewService, BookingsManager bookingsManager)
        {
            _booking = booking;
            _dialogViewService = dialogViewService;
            _bookingsManager = bookingsManager;

            BackCommand = CommandFactory.CreateCommand(() => navigationViewService.PopModalAsync());
            AddPassengerCommand = CommandFactory.CreateCommand(AddPassenger);
            ManagePassengerCommand = CommandFactory.CreateCommand<Passenger>(ManagePassenger, CanManagePassenger, CommandMode.Asynchronous);

            // Indicators are only filled for a non-null booking; otherwise the cached lists and
            // occupancy texts stay null.
            if (booking != null)
                SetIndicatorsFromBooking(booking);

            // Way types are only offered when the booking has a destination. Otherwise WayTypes
            // stays null and no way type is selected, and CurrentPassengersListType then reports
            // NoDestination.
            if (BookingHasDestination)
            {
                WayTypes = new List<string> { CarpoolResources.OutboundTrip, CarpoolResources.ReturnTrip };
                // Any preselection other than Outbound, including NoDestination, starts on the
                // return list.
                SelectedWayType = preselectedPassengersListType == PassengersListType.Outbound
                    ? CarpoolResources.OutboundTrip
                    : CarpoolResources.ReturnTrip;
            }
        }
        #endregion

        #region Properties

        public ICommand AddPassengerCommand { get; }

        public bool BookingHasDestination => _booking.HasDestination();

        public bool BookingPending { get; private set; }

        public bool CanAddPassenger
        {
            get
            {
                if (_booking == null)
                {
                    return false;
                }

                switch (CurrentPassengersListType)
                {
                    case PassengersListType.Outbound:
                    case PassengersListType.NoDestination:
                        // A booking without destination is checked against the outbound count. For
                        // example, 2 passengers against 3 available seats allows adding, while 3
                        // against 3 does not.
                        return _booking.PassengerCountOutbound < _booking.GetAvailableSeatsNumberForCarpooling();
                    case PassengersListType.Return:
                        return _booking.PassengerCountReturn < _booking.GetAvailableSeatsNumberForCarpooling();
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        public string EmptyPassengersListMessage
        {
            get
            {
                switch (CurrentPassengersListType)
                {
                    case PassengersListType.Outbound:
                        return CarpoolResources.NoCarpoolRequests;
                    case PassengersListType.Return:
                        return CarpoolResources.NoCarpoolRequests;
                    case PassengersListType.NoDestination:
                        return CarpoolResources.NoPassengersAddedYet;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        public ICommand ManagePassengerCommand { get; }

        public string OccupancyLevel
        {
            get
            {
                switch (CurrentPassengersListType)
                {
                    case PassengersListType.Outbound:
                        return _outboundPassengersOccupancyLevel;
                    case PassengersListType.Return:
                        return _returnPassengersOccupancyLevel;
                    case PassengersListType.NoDestination:
                        return _bookingWithNoDestinationOccupancyLevel;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        public IEnumerable<Passenger> PassengersList
        {
            get
            {
                switch (CurrentPassengersListType)
                {
                    case PassengersListType.Outbound:
                        return _outboundPassengers;
                    case PassengersListType.Return:
                        return _returnPassengers;
                    case PassengersListType.NoDestination:
                        // The no-destination list reads the booking's passengers directly, while
                        // the directional lists are the filtered sequences cached by
                        // SetIndicatorsFromBooking.
                        return _booking.Passengers;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        public string PassengersListDescription
        {
            get
            {
                switch (CurrentPassengersListType)
                {
                    case PassengersListType.Outbound:
                        return CarpoolResources.YourPassengersOutbound;
                    case PassengersListType.Return:
                        return CarpoolResources.YourPassengersReturn;
                    case PassengersListType.NoDestination:
                        return CarpoolResources.YourPassengers;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        public string SelectedWayType
        {
            get => _selectedWayType;
            set
            {
                // The way type drives every direction-dependent property, so each of them is
                // notified after the new value is stored.
                this.Set(ref _selectedWayType, value);
                RaisePropertyChanged(nameof(SelectedWayType));
                RaisePropertyChanged(nameof(PassengersList));
                RaisePropertyChanged(nameof(PassengersListDescription));
                RaisePropertyChanged(nameof(OccupancyLevel));
                RaisePropertyChanged(nameof(CanAddPassenger));
            }
        }

        public IEnumerable<string> WayTypes { get; }

        #endregion

        private PassengersListType CurrentPassengersListType
        {
            get
            {
                if (!BookingHasDestination)
                    return PassengersListType.NoDestination;

                // The selection is compared with the localized resource text, so any value other
                // than the outbound text, including null, maps to Return.
                if (SelectedWayType == CarpoolResources.OutboundTrip)
                    return PassengersListType.Outbound;
    
                return PassengersListType.Return;
            }
        }

        

        #region Methods

        private async Task AddPassenger()
        {
            // Returns early when the seats of the shown direction are full, so the popup is never
            // opened in that case.
            if (!CanAddPassenger)
                return;

            Booking updatedBooking = await _dialogViewService.ShowPopupAsync<AddPassengerPopupParameter, Booking>("AddPassenger",
                new AddPassengerPopupParameter(_booking,
                    CurrentPassengersListType == PassengersListType.Outbound
                        ? TripType.Outbound
                        : TripType.Return));

            // A null result leaves the booking and the indicators unchanged and shows no toast.
            if (updatedBooking != null)
            {
                _booking = updatedBooking;
                SetIndicatorsFromBooking(_booking);
                _dialogViewService.ShowToast(CarpoolResources.PassengerAddedWithSuccess);
            }
        }

        /// <summary>
        /// Managing is allowed only when a booking exists and its status is Confirmed or
        /// NotConfirmed; the passenger argument is not inspected here.
        /// </summary>
        private bool CanManagePassenger(Passenger passenger) => _booking is {Status: BookingStatus.Confirmed or BookingStatus.NotConfirmed};

        private async Task ManagePassenger(Passenger passenger)
        {
            // if the Passenger status is cancelled, the driver shouldn't be able to manage the passenger.
            if (passenger.Status == PassengerStatus.Cancelled)
            {
                _dialogViewService.ShowToast(CarpoolResources.RequestCanceledAlert);
                return;
            }

            // Get the carpooling booking of the passenger.
            CarpoolingBooking carpoolingBooking = await _bookingsManager.GetCarpoolingBookingFromPassenger(passenger.Id);

            // The popup receives both the passenger's carpooling booking and the page's booking. A
            // non-null result replaces the page's booking and refreshes every indicator.
            Booking updatedBooking = await _dialogViewService.ShowPopupAsync<PassengerManagementPopupParameter, Booking>("PassengerManagement",
                new PassengerManagementPopupParameter(carpoolingBooking, _booking));

            if (updatedBooking != null)
            {
                _booking = updatedBooking;
                SetIndicatorsFromBooking(_booking);
            }
        }

        /// <summary>
        /// Rebuilds all cached values from the given booking. Occupancy texts have the form
        /// count/seats: 2 outbound passengers with 3 seats available for carpooling give "2/3", and
        /// the no-destination text uses the same outbound count. A null passenger collection leaves
        /// both directional lists null.
        /// </summary>
        private void SetIndicatorsFromBooking(Booking booking)
        {
            _outboundPassengers = booking.Passengers?.GetOutboundPassengers();
            _returnPassengers = booking.Passengers?.GetReturnPassengers();

            _outboundPassengersOccupancyLevel =
                $"{booking.PassengerCountOutbound}/{booking.GetAvailableSeatsNumberForCarpooling()}";
            _bookingWithNoDestinationOccupancyLevel =
                $"{booking.PassengerCountOutbound}/{booking.GetAvailableSeatsNumberForCarpooling()}";
            _returnPassengersOccupancyLevel =
                $"{booking.PassengerCountReturn}/{booking.GetAvailableSeatsNumberForCarpooling()}";

            // Pending means the booking is still Confirmed or NotConfirmed, the same statuses that
            // enable passenger management.
            BookingPending = booking.Status is BookingStatus.Confirmed or BookingStatus.NotConfirmed;

            // Bound views re-read the derived properties, which now reflect the new booking.
            RaisePropertyChanged(nameof(PassengersList));
            RaisePropertyChanged(nameof(OccupancyLevel));
            RaisePropertyChanged(nameof(CanAddPassenger));
            RaisePropertyChanged(nameof(BookingHasDestination));
            RaisePropertyChanged(nameof(EmptyPassengersListMessage));
        }
        #endregion
    }
}
