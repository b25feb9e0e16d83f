/*
 * Hosts the two history tabs and starts the one matching the injected BookingsPageState.
 * Initialization copies that state into ViewState. Each ViewState change then runs the
 * StartCommand of the matching tab view model, so the tab lists load when their tab is selected.
 */
using System.Threading.Tasks;
using FenteVel.Mobile.Features.Carpooling.CarpoolRequestsListing;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Features.Bookings.PreviousBookings;

/// <summary>
/// The history page: the past bookings or the past carpool requests, as asked by the page that
/// opened it.
/// </summary>
public class PreviousBookingsPageViewModel : PageViewModelBase
{
    /// <summary>
    /// Tab to show first, given by whoever opened the page.
    /// </summary>
    private readonly BookingsPageState _bookingsPageState;

    public PreviousBookingsPageViewModel(INavigationViewService navigationViewService, PreviousBookingsViewModel previousBookingsViewModel,
        PreviousCarpoolRequestsViewModel previousCarpoolRequestsViewModel, BookingsPageState bookingsPageState)
    {
        PreviousBookingsViewModel = previousBookingsViewModel;
        PreviousCarpoolRequestsViewModel = previousCarpoolRequestsViewModel;
        _bookingsPageState = bookingsPageState;

        // Back only pops this page. Nothing is saved or refreshed.
        BackCommand = CommandFactory.CreateCommand(() => navigationViewService.PopAsync());
    }

    public PreviousBookingsViewModel PreviousBookingsViewModel { get; }

    public PreviousCarpoolRequestsViewModel PreviousCarpoolRequestsViewModel { get; }

    /// <summary>
    /// Assigning ViewState is what triggers OnViewStateChanged, so no list is loaded directly here.
    /// </summary>
    protected override Task InitializeAsync()
    {
        // Setting the state starts the list of that tab.
        ViewState = _bookingsPageState;

        return Task.CompletedTask;
    }

    /// <summary>
    /// Any state other than Bookings or Carpools starts no list.
    /// </summary>
    protected override async Task OnViewStateChanged()
    {
        switch (ViewState)
        {
            case BookingsPageState.Bookings:
                await PreviousBookingsViewModel.StartCommand.ExecuteIfPossibleAsync();
                break;
            case BookingsPageState.Carpools:
                await PreviousCarpoolRequestsViewModel.StartCommand.ExecuteIfPossibleAsync();
                break;
        }
    }
}
