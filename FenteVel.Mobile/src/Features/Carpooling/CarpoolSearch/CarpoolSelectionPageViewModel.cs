/*
 * Shows the carpool bookings found by the search and lets the user pick one. The bookings are
 * split into an earlier-in-the-day group and a group starting from the searched time. The
 * constructor reads the locations and the booking list from the shared NewCarpoolBookingManager,
 * so the search must have stored them before this page is created. Picking a booking stores it in
 * the manager and pushes the confirmation page, and going back returns to the page chosen by the
 * manager's path mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Mobile.Control.Page;
using FenteVel.Mobile.Features.Carpooling.Resources;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Model;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Notify;

namespace FenteVel.Mobile.Features.Carpooling.CarpoolSearch
{
    public class CarpoolSelectionPageViewModel : CarpoolBookingCreationPageViewModel
    {
        private List<GroupedCarpoolBookingViewModel> _carpoolingBookings;

        public CarpoolSelectionPageViewModel(INewCarpoolBookingManager newCarpoolBookingManager, INewBookingManager newBookingManager, INavigationViewService navigationViewService, IDialogViewService dialogViewService) : base(newCarpoolBookingManager, newBookingManager, navigationViewService, dialogViewService)
        {
            BackCommand = CommandFactory.CreateCommand(NavigateBackToCarpoolSearchAsync);
            SelectCarpoolBookingCommand = CommandFactory.CreateCommand<CarpoolingBooking>(SelectCarpoolBooking);

            DepartureLocation = newCarpoolBookingManager.DepartureLocation.GetViewModel();
            ArrivalLocation = newCarpoolBookingManager.DestinationLocation.GetViewModel();

            CarpoolingBookings = GetCarpoolingBookingsGroupedCollection(newCarpoolBookingManager.CurrentCarpoolBookingCreateParameter);
        }

        public List<GroupedCarpoolBookingViewModel> CarpoolingBookings
        {
            get => _carpoolingBookings;
            private set => this.Set(ref _carpoolingBookings, value);
        }

        /// <summary>
        /// True only when both groups exist, since each group is added only when it has at least
        /// one booking.
        /// </summary>
        public bool HasCarpoolListingBeforeAndAfterSearchDate => CarpoolingBookings?.Count > 1;

        public ICommand SelectCarpoolBookingCommand { get; }

        protected override async Task InitializeAsync()
        {
            // An empty result opens a warning popup, and if the popup returns true the user is
            // sent back.
            if (CarpoolingBookings?.Count == 0)
            {
                if (await DialogViewService.ShowPopupAsync<BottomPopupParameter, bool>("Bottom",
                    new BottomPopupParameter(
                        CarpoolResources.NoCarpoolsAvailableTitle,
                        CarpoolResources.NoCarpoolsAvailableDescription,
                        CarpoolResources.NoCarpoolsAvailableSearchAgainButton,
                        AppResources.Cancel,
                        BackCommand,
                        null,
                        MessageType.Warning)))
                {
                    await NavigateBackToCarpoolSearchAsync();
                }
            }
        }

        private List<GroupedCarpoolBookingViewModel> GetCarpoolingBookingsGroupedCollection(CarpoolingBookingCreateParameter searchParameter)
        {
            var ListGroupedCarpoolingBookings = new List<GroupedCarpoolBookingViewModel>();
            // Earlier bookings are sorted newest first and later ones oldest first, so the rides
            // closest to the searched time lead each group. Example: a search at 08:00 with rides
            // at 07:00, 07:30, 08:00 and 09:00 gives [07:30, 07:00] and [08:00, 09:00]. A ride
            // exactly at the searched time goes to the later group.
            var carpoolingBookingsInThePast = searchParameter?.ListBooking?.Where(obj => obj.StartDate < searchParameter.StartDate).OrderByDescending(obj => obj.StartDate).ToList();
            if (carpoolingBookingsInThePast != null && carpoolingBookingsInThePast.Any())
            {
                ListGroupedCarpoolingBookings.Add(new GroupedCarpoolBookingViewModel(CarpoolResources.EarlierInTheDay,
                    carpoolingBookingsInThePast.Select(n => new CarpoolingBookingViewModel(n)).ToList()));
            }
            var carpoolingBookingsInTheFuture = searchParameter?.ListBooking?.Where(obj => obj.StartDate >= searchParameter.StartDate).OrderBy(obj => obj.StartDate).ToList();
            if (carpoolingBookingsInTheFuture != null && carpoolingBookingsInTheFuture.Any())
            {
                // The header shows the searched time in 24-hour HH:mm form after the StartingFrom
                // text.
                ListGroupedCarpoolingBookings.Add(new GroupedCarpoolBookingViewModel($"{CarpoolResources.StartingFrom} {searchParameter.StartDate:HH:mm}",
                    carpoolingBookingsInTheFuture.Select(n => new CarpoolingBookingViewModel(n)).ToList())
                );
            }

            return ListGroupedCarpoolingBookings;
        }

        private Task NavigateBackToCarpoolSearchAsync()
        {
            // The Carpooling path returns to the search page, while the booking-creation path ends
            // the creation and returns to the booking form. Any other mode throws.
            switch (NewCarpoolBookingManager.PathMode)
            {
                case CarpoolingPathMode.Carpooling:
                    return NavigationViewService.PopToAsync("CarpoolSearch");
                case CarpoolingPathMode.BookingCreation:
                    NewCarpoolBookingManager.EndCreationAsync();
                    return NavigationViewService.PopToAsync("NewBookingForm");
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        private Task SelectCarpoolBooking(CarpoolingBooking carpoolingBooking)
        {
            NewCarpoolBookingManager.SelectCarpoolBooking(carpoolingBooking);

            return NavigationViewService.NewPushInModalAsync("CarpoolConfirmation");
        }
    }

    /// <summary>
    /// A group is itself the list of its rides, with a header text added, so it can be bound as one
    /// section of a grouped list.
    /// </summary>
    public class GroupedCarpoolBookingViewModel : List<CarpoolingBookingViewModel>
    {
        public GroupedCarpoolBookingViewModel(string description, List<CarpoolingBookingViewModel> rides) : base(rides)
        {
            Description = description;
        }

        public string Description { get; private set; }
    }
}
