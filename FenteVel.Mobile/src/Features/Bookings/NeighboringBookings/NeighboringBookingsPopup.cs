/*
 * Shows the bookings just before and just after a vehicle time slot, and lets the user email the
 * holder of either one. The parameter object carries the vehicle, the slot, an optional booking to
 * leave out and the contract's access flag into the popup view model. On initialization the view
 * model asks BookingsManager for the two neighbours and converts each with ToNeighboringEvent. It
 * then wraps each one in a cell view model that shares the single send-mail command. Each cell
 * works out its status message once and decides from its flags whether holder details are visible.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.Mobile.Features.Bookings.Resources;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Model;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;
using DaldeZo.Library.Mobile.ViewModel;
using DaldeZo.Library.Notify;

namespace FenteVel.Mobile.Features.Bookings.NeighboringBookings
{
    public class NeighboringBookingsPopupParameter
    {
        /// <summary>
        /// bookingToExclude defaults to null, so callers that are not editing an existing booking
        /// can leave it out and nothing is excluded.
        /// </summary>
        public NeighboringBookingsPopupParameter(Guid vehicleId,
            DateTime bookingStartDate,
            DateTime bookingEndDate,
            bool isSubscriberInformationAccessAllowedByCurrentContract,
            Guid? bookingToExclude = default)
        {
            VehicleId = vehicleId;
            BookingStartDate = bookingStartDate;
            BookingEndDate = bookingEndDate;
            IsSubscriberInformationAccessAllowedByCurrentContract = isSubscriberInformationAccessAllowedByCurrentContract;
            BookingToExclude = bookingToExclude;
        }

        public DateTime BookingEndDate { get; }

        public DateTime BookingStartDate { get; }

        /// <summary>
        /// When set, this booking is left out of the neighbour lookup, so a booking being edited
        /// does not show as its own neighbour.
        /// </summary>
        public Guid? BookingToExclude { get; }

        /// <summary>
        /// This contract-level flag is only half of the check; each neighbouring event also carries
        /// its own IsSubscriberInformationAccessAllowed, and holder details need both to be true.
        /// </summary>
        public bool IsSubscriberInformationAccessAllowedByCurrentContract { get; }

        public Guid VehicleId { get; }
    }

    public class NeighboringBookingsPopupViewModel : DaldeZo.Library.Mobile.ViewModel.PopupViewModelBase
    {
        public NeighboringBookingsPopupViewModel(IEmailDeviceService emailDeviceService,
            IDialogViewService dialogViewService,
            BookingsManager bookingsManager,
            NeighboringBookingsPopupParameter parameter) : base(dialogViewService)
        {
            _emailDeviceService = emailDeviceService;
            _bookingsManager = bookingsManager;
            _neighboringBookingsPopupParameter = parameter;
            // One command instance is shared by both neighbour cells; the tapped cell's view model
            // is its parameter.
            _sendMailCommand = CommandFactory.CreateCommand<NeighboringEventViewModel>(SenMailAsync);

            CancelCommand = CommandFactory.CreateCommand(DefaultCancelAsync, CommandMode.AlwaysEnabled, false);
        }

        /// <summary>
        /// Stays null until InitializeAsync assigns it; Set raises the change notification so the
        /// bound cell refreshes once the lookup finishes.
        /// </summary>
        public NeighboringEventViewModel NextEventViewModel
        {
            get => _nextEventViewModel;
            set => this.Set(ref _nextEventViewModel, value);
        }

        public NeighboringEventViewModel PreviousEventViewModel
        {
            get => _previousEventViewModel;
            set => this.Set(ref _previousEventViewModel, value);
        }

        /// <summary>
        /// If GetNeighboringBookingsAsync throws, neither property is assigned, so both cells keep
        /// their previous values, which are null on first load.
        /// </summary>
        protected override async Task InitializeAsync()
        {
            (var previousPlanning, var nextPlanning) = await _bookingsManager.GetNeighboringBookingsAsync(_neighboringBookingsPopupParameter.VehicleId,
                _neighboringBookingsPopupParameter.BookingStartDate, _neighboringBookingsPopupParameter.BookingEndDate,
                _neighboringBookingsPopupParameter.BookingToExclude);

            // The NeighborType passed to ToNeighboringEvent tags which side the event is on; the
            // cell copies it into its own NeighborType.
            PreviousEventViewModel = new(previousPlanning.ToNeighboringEvent(NeighborType.Previous), _sendMailCommand,
                _neighboringBookingsPopupParameter.IsSubscriberInformationAccessAllowedByCurrentContract);
            NextEventViewModel = new(nextPlanning.ToNeighboringEvent(NeighborType.Next), _sendMailCommand,
                _neighboringBookingsPopupParameter.IsSubscriberInformationAccessAllowedByCurrentContract);
        }

        private Task SenMailAsync(NeighboringEventViewModel eventViewModel)
        {
            // Opens a draft with empty subject and body addressed only to the neighbour's holder;
            // the email can be null when Owner is null.
            return _emailDeviceService.ComposeAsync("", "", new[]
            {
                eventViewModel.SubscriberEmail
            });
        }

        private readonly BookingsManager _bookingsManager;

        private readonly IEmailDeviceService _emailDeviceService;

        private readonly NeighboringBookingsPopupParameter _neighboringBookingsPopupParameter;

        private readonly ICommand _sendMailCommand;

        private NeighboringEventViewModel _nextEventViewModel;

        private NeighboringEventViewModel _previousEventViewModel;
    }

    /// <summary>
    /// Cell for one neighbouring event, with read-only pass-through properties over a
    /// NeighboringEvent that is fixed at construction.
    /// </summary>
    public class NeighboringEventViewModel : CellObservableBase
    {
        public NeighboringEventViewModel(NeighboringEvent neighboringEvent, ICommand sendMailCommand,
            bool isSubscriberInformationAccessAllowedByCurrentContract)
        {
            _isSubscriberInformationAccessAllowedByCurrentContract = isSubscriberInformationAccessAllowedByCurrentContract;
            // Tapping the cell runs the popup's shared send-mail command, which receives this cell
            // as its parameter and reads SubscriberEmail from it.
            TapCommand = sendMailCommand;
            NeighborType = neighboringEvent.NeighborType;
            _neighboringEvent = neighboringEvent;
            // Must stay after the assignments of
            // _isSubscriberInformationAccessAllowedByCurrentContract and _neighboringEvent,
            // because GetStatusMessage reads both; the result is computed only once since neither
            // can change.
            StatusMessage = GetStatusMessage();
        }

        public DateTime? EndDate => _neighboringEvent.EndDate;

        /// <summary>
        /// When false, GetStatusMessage returns the no-booking message before any other check runs.
        /// </summary>
        public bool HasEvent => _neighboringEvent.HasEvent;

        /// <summary>
        /// Holder details are shown only when access is allowed and the event is a professional
        /// booking that is not maintenance.
        /// </summary>
        public bool IsSubscriberInformationVisible => _isSubscriberInformationAccessAllowedByCurrentContract && _neighboringEvent is
        {
            IsSubscriberInformationAccessAllowed: true,
            IsProfessional: true,
            IsMaintenance: false
        };

        public NeighborType NeighborType { get; }

        public DateTime? StartDate => _neighboringEvent.StartDate;

        public string StatusMessage { get; }

        /// <summary>
        /// With no Owner, this and both name properties are null rather than throwing.
        /// </summary>
        public string? SubscriberEmail => _neighboringEvent.Owner?.Email;

        public string? SubscriberFirstName => _neighboringEvent.Owner?.FirstName;

        public string? SubscriberLastName => _neighboringEvent.Owner?.LastName;

        /// <summary>
        /// Checks run in priority order, so for example an intervention that is also personal shows
        /// the intervention message; null means holder details can be shown instead.
        /// </summary>
        private string? GetStatusMessage()
        {
            if (_neighboringEvent.HasEvent == false)
            {
                return BookingsResources.NeighboringBookings_NoBookingMessage;
            }

            if (_neighboringEvent.IsIntervention)
            {
                return BookingsResources.NeighboringBookings_InterventionBookingMessage;
            }

            if (_neighboringEvent.IsProfessional == false)
            {
                return BookingsResources.NeighboringBookings_PersonalBookingMessage;
            }

            if (_neighboringEvent.IsMaintenance)
            {
                return BookingsResources.NeighboringBookings_MaintenanceBookingMessage;
            }

            // Example: a professional, non-maintenance booking whose event allows access but whose
            // contract flag is false still gets the forbidden message; either flag being false is
            // enough.
            if (_neighboringEvent.IsSubscriberInformationAccessAllowed == false || _isSubscriberInformationAccessAllowedByCurrentContract == false)
            {
                return BookingsResources.NeighboringBookings_SubscribersInformationAccessForbidden;
            }

            // Reached only when the event exists, is not an intervention, is professional, is not
            // maintenance, and both access flags are true.
            return null;
        }

        private readonly bool _isSubscriberInformationAccessAllowedByCurrentContract;

        private readonly NeighboringEvent _neighboringEvent;
    }
}
