/*
 * Shared base for the carpool request listing pages. It holds a collection view model, registers
 * it as a sub-view model, and on initialization loads the missed and completed carpool counters
 * from the bookings manager when the subclass shows counters. After that it starts the collection
 * through its start command. Its commands push the assisted requests page, push the previous
 * bookings page with the carpools state, or show a caption toast. The next subclass shows the
 * counters. The previous subclass hides both the counters and the entry to requests made for
 * others.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Features.Bookings;
using FenteVel.Mobile.Features.Bookings.Resources;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Model;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;
using DaldeZo.Library.Mobile.ViewModel;
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace FenteVel.Mobile.Features.Carpooling.CarpoolRequestsListing
{
    public abstract class CarpoolRequestsViewModel : DaldeZo.Library.Mobile.ViewModel.ViewModelBase
    {
        #region Fields
        private readonly BookingsManager _bookingsManager;
        private readonly IDialogViewService _dialogViewService;
        private readonly INavigationViewService _navigationViewService;
        private readonly IPersonManager _personManager;
        private int _completedCarpoolsCount;
        private int _missedTripsCount;

        #endregion


        #region Properties

        /// <summary>
        /// Virtual: true only when the current person is a reservation assistant, and overridden to
        /// false for previous requests.
        /// </summary>
        public virtual bool CanShowCarpoolRequestsForOthers => _personManager.IsCurrentPersonReservationAssistant();
        #endregion



        #region Constructor

        public CarpoolRequestsViewModel(IPersonManager personManager,
            INavigationViewService navigationViewService,
            BookingsManager bookingsManager,
            IDialogViewService dialogViewService,
            CompleteCollectionViewModelBase carpoolRequestsCollectionViewModel)
        {
            _personManager = personManager;
            _navigationViewService = navigationViewService;
            _bookingsManager = bookingsManager;
            _dialogViewService = dialogViewService;
            CarpoolRequestsCollectionViewModel = carpoolRequestsCollectionViewModel;

            RegisterSubViewModels(CarpoolRequestsCollectionViewModel);

            ShowCarpoolRequestsForOthersCommand = CommandFactory.CreateCommand(ShowCarpoolRequestsForOthersAsync);
            ShowCompletedCarpoolsCaptionCommand = CommandFactory.CreateCommand(ShowCompletedCarpoolsCaption);
            ShowPreviousCarpoolsCommand = CommandFactory.CreateCommand(ShowPreviousCarpoolsAsync);
        }

        #endregion


        #region Methods

        private Task ShowCarpoolRequestsForOthersAsync()
        {
            return _navigationViewService.PushAsync("AssistedCarpoolRequests");
        }

        private void ShowCompletedCarpoolsCaption()
        {
            _dialogViewService.ShowToast(BookingsResources.CompletedCarpoolCaption);
        }

        private Task ShowPreviousCarpoolsAsync()
        {
            // Passes BookingsPageState.Carpools as the page parameter along with the true flag.
            return _navigationViewService.PushAsync("PreviousBookings", true, BookingsPageState.Carpools);
        }

        #endregion

        public ICommand ShowCarpoolRequestsForOthersCommand { get; }

        public int CompletedCarpoolsCount { get => _completedCarpoolsCount; set => Set(ref _completedCarpoolsCount, value); }
        public int MissedTripsCount { get => _missedTripsCount; set => Set(ref _missedTripsCount, value); }

        public ICommand ShowCompletedCarpoolsCaptionCommand { get; }
        public ICommand ShowPreviousCarpoolsCommand { get; }
        public CompleteCollectionViewModelBase CarpoolRequestsCollectionViewModel { get; }
        /// <summary>
        /// Each subclass decides this, and InitializeAsync reads it to choose whether to fetch the
        /// counters.
        /// </summary>
        public abstract bool IsCountersVisible { get; }

        #region Base Override
        protected override async Task InitializeAsync()
        {
            // Counters are fetched and awaited first, so the collection starts only after they
            // load; if the fetch throws, the collection is not started.
            if (IsCountersVisible)
            {
                // Only the carpool fields of the returned counters are used; for example,
                // MissedCarpools of 2 sets MissedTripsCount to 2.
                BookingCounters v = await _bookingsManager.GetBookingsCounters();
                MissedTripsCount = v.MissedCarpools;
                CompletedCarpoolsCount = v.CompletedCarpools;
            }

            await CarpoolRequestsCollectionViewModel.StartCommand.ExecuteIfPossibleAsync();
        }
        #endregion

    }

    public class NextCarpoolRequestsViewModel : CarpoolRequestsViewModel
    {
        #region Constructor

        public NextCarpoolRequestsViewModel(IPersonManager personManager,
            INavigationViewService navigationViewService,
            BookingsManager bookingsManager,
            IDialogViewService dialogViewService,
            NextCarpoolRequestsCollectionViewModel carpoolRequestsCollectionViewMode) :
            base(personManager,
                navigationViewService,
                bookingsManager,
                dialogViewService,
                carpoolRequestsCollectionViewMode)
        {
        }
        #endregion

        /// <summary>
        /// Upcoming requests show the counters and keep the inherited assistant check for the
        /// others entry.
        /// </summary>
        public override bool IsCountersVisible => true;
    }
    public class PreviousCarpoolRequestsViewModel : CarpoolRequestsViewModel
    {
        #region Constructor

        public PreviousCarpoolRequestsViewModel(IPersonManager personManager,
            INavigationViewService navigationViewService,
            BookingsManager bookingsManager,
            IDialogViewService dialogViewService,
            PreviousCarpoolRequestsCollectionViewModel carpoolRequestsCollectionViewMode) :
            base(personManager,
                navigationViewService,
                bookingsManager,
                dialogViewService,
                carpoolRequestsCollectionViewMode)
        {
        }
        #endregion
        /// <summary>
        /// Past requests never offer the entry to requests made for others, whatever the current
        /// person's role.
        /// </summary>
        public override bool CanShowCarpoolRequestsForOthers => false;
        public override bool IsCountersVisible => false;
    }
}
