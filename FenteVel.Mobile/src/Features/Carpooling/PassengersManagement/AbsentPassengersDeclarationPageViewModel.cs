/*
 * Lets the user pick which of a booking's accepted passengers did not show up, and report them.
 * InitializeAsync takes a Booking, keeps its id and wraps each accepted passenger in a selectable
 * item. SelectPassengeCommand toggles one item and asks for the confirm availability to be
 * re-evaluated. ConfirmCommand sends the selected passenger ids, with the kept booking id, to the
 * passengers manager and pops the page once that succeeds. CloseCommand pops the page without
 * declaring anything.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.BusinessObject;
using FenteVel.Entities;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Features.Carpooling.PassengersManagement
{
    public class AbsentPassengersDeclarationPageViewModel : PageViewModelBase
    {
        #region Constructors

        public AbsentPassengersDeclarationPageViewModel(
            INavigationViewService navigationViewService,
            ICarpoolPassengersManager carpoolPassengersManager)
            : base(CommandMode.NotExecuting, CommandMode.NotExecuting)
        {
            _navigationViewService = navigationViewService;
            _carpoolPassengersManager = carpoolPassengersManager;

            // Closing pops the page without passing any result, so no absences are reported on
            // this path.
            CloseCommand = CommandFactory.CreateCommand(
                () => navigationViewService.PopAnyAsync( null, true ),
                CommandMode.Enabled,
                true );

            // CanConfirm is passed with the confirm action and is true only once at least one
            // passenger is selected. SelectPassenger triggers a new check after every toggle.
            ConfirmCommand = CommandFactory.CreateCommand(
                async () => await ConfirmAsync(),
                CanConfirm,
                CommandMode.Enabled,
                true );

            SelectPassengeCommand = CommandFactory.CreateCommand<AbsentPassengersToDeclareViewModel>(
                SelectPassenger,
                CommandMode.Enabled,
                true);
        }

        #endregion

        #region Fields

        private readonly ICarpoolPassengersManager _carpoolPassengersManager;
        private readonly INavigationViewService _navigationViewService;

        /// <summary>
        /// Set only by InitializeAsync when it receives a Booking. For any other parameter it keeps
        /// its default, and PassengersList stays null.
        /// </summary>
        private Guid _bookingId;
        private bool _isConfirming;

        private System.Collections.Generic.List<AbsentPassengersToDeclareViewModel> _passengersList;

        #endregion

        #region Commands

        public ICommand ConfirmCommand { get; }

        #endregion

        #region Properties

        public bool IsConfirming
        {
            get => _isConfirming;
            set => SetProperty( ref _isConfirming, value );
        }

        public System.Collections.Generic.List<AbsentPassengersToDeclareViewModel> PassengersList
        {
            get => _passengersList;
            set => SetProperty( ref _passengersList, value );
        }

        public ICommand SelectPassengeCommand { get; }

        #endregion

        #region Methods

        protected override Task InitializeAsync( object parameter )
        {
            // A parameter that is not a Booking skips all setup, so the list stays null and
            // CanConfirm stays false.
            if ( !( parameter is Booking selectedBooking ) )
            {
                return base.InitializeAsync( parameter );
            }

            _bookingId = selectedBooking.Id;
            // Only Accepted passengers are offered. For example, a booking with two accepted
            // passengers and one pending passenger yields two items.
            PassengersList = selectedBooking.Passengers.Where( p =>
                p.Status == PassengerStatus.Accepted )
                .Select( p => new AbsentPassengersToDeclareViewModel( p ) )
                .ToList();
            return base.InitializeAsync( parameter );
        }

        private bool CanConfirm()
        {
            // The null check covers a page that was initialized without a Booking.
            return PassengersList != null && PassengersList.Any( p => p.IsSelected );
        }

        private async Task ConfirmAsync()
        {
            try
            {
                // IsConfirming remains true after success, because the page is popped by then. It
                // is reset only when the declaration or the navigation throws, which lets the user
                // try again.
                IsConfirming = true;
                // Only the ids of the items selected at this moment are sent. They are collected
                // into a list before the manager is called.
                await _carpoolPassengersManager.DeclareAbsentPassengers( _bookingId,
                    PassengersList.Where( p => p.IsSelected ).Select( p => p.Passenger.Id ).ToList() );
                await _navigationViewService.PopAnyAsync( null, true );
            }
            catch ( Exception )
            {
                IsConfirming = false;
            }
        }

        private void SelectPassenger( AbsentPassengersToDeclareViewModel selectedPassenger )
        {
            // Each tap flips the selection, so tapping the same passenger a second time deselects
            // it.
            selectedPassenger.IsSelected = !selectedPassenger.IsSelected;
            ConfirmCommand.NotifyCanExecuteChanged();
        }

        #endregion
    }
}
