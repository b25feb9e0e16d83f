/*
 * Hosts the bookings page, which switches between a bookings view and a carpool-requests view.
 * InitializeAsync selects the bookings state. Each ViewState change starts the matching sub view
 * model through its StartCommand, and UpdateAsync resumes the bookings list only while that state
 * is active. The view switches state by sending an integer index through ChangeViewStateCommand.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.Mobile.Features.Bookings.NextBookings;
using FenteVel.Mobile.Features.Carpooling.CarpoolRequestsListing;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Features.Bookings
{
    public class BookingsPageViewModel : PageViewModelBase
    {
        #region Fields

        private readonly IBookingApiService _bookingApiService;
        private readonly INavigationViewService _navigationViewService;

        #endregion

        #region Constructors

        public BookingsPageViewModel(IPersonManager personManager, INavigationViewService navigationViewService,
            NextBookingsViewModel nextBookingsViewModel, IBookingApiService bookingApiService, NextCarpoolRequestsViewModel nextCarpoolRequestsViewModel)
            : base(viewStateSupportsFromAnyState: true)
        {
            _navigationViewService = navigationViewService;
            _bookingApiService = bookingApiService;
            NextBookingsViewModel = nextBookingsViewModel;
            NextCarpoolRequestsViewModel = nextCarpoolRequestsViewModel;

            // Read once at construction from the person's default contract; a null person state
            // gives false, and the get-only property never changes afterwards.
            IsCarpoolEnabled = personManager.State?.Value?.DefaultContract.IsCarpooling ?? false;

            // Only NextBookingsViewModel is registered as a sub view model; in this class the
            // carpool-requests view model is driven only through its StartCommand in
            // OnViewStateChanged.
            RegisterSubViewModels(NextBookingsViewModel);

            CloseCommand = CommandFactory.CreateCommand(() => navigationViewService.PopAsync(), CommandMode.Background);

            ChangeViewStateCommand = CommandFactory.CreateCommand<int>(ChangeViewState);
        }

        #endregion

        #region Properties

        public ICommand ChangeViewStateCommand { get; }

        public bool IsCarpoolEnabled { get; }

        public NextBookingsViewModel NextBookingsViewModel { get; }

        public NextCarpoolRequestsViewModel NextCarpoolRequestsViewModel { get; }

        #endregion
        
        #region Methods
        
        protected override Task InitializeAsync()
        {
            ViewState = BookingsPageState.Bookings;

            return Task.CompletedTask;
        }

        protected override async Task OnViewStateChanged()
        {
            // States other than Bookings and Carpools fall through without starting anything.
            switch (ViewState)
            {
                case BookingsPageState.Bookings:
                    await NextBookingsViewModel.StartCommand.ExecuteIfPossibleAsync();
                    break;
                case BookingsPageState.Carpools:
                    await NextCarpoolRequestsViewModel.StartCommand.ExecuteIfPossibleAsync();
                    break;
            }
        }

        protected override Task UpdateAsync()
        {
            // In the Carpools state an update does nothing and returns a completed task.
            return ViewState.Equals(BookingsPageState.Bookings) ? NextBookingsViewModel.ResumeCommand.ExecuteIfPossibleAsync() : Task.CompletedTask;
        }

        private void ChangeViewState(int viewStateIndex)
        {
            // The index is cast without a range check, so an index with no BookingsPageState
            // member still becomes the ViewState and matches neither case in OnViewStateChanged.
            ViewState = (BookingsPageState)viewStateIndex;
        }
    }

    #endregion
}
