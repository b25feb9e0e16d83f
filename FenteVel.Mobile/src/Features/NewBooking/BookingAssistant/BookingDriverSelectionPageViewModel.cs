/*
 * Lets the user choose which person a booking is made for before moving on to location selection.
 * The driver starts as the logged-in person from the person manager's state. The select command
 * opens a subscriber picker popup and replaces the driver only when the popup returns a person.
 * The next command stores the chosen driver in the new-booking manager and then pushes the
 * location selection page, in that order, so the next step finds the driver already set.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Features.Bookings.Assistant;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;
using System.Windows.Input;

namespace FenteVel.Mobile.Features.NewBooking.BookingAssistant;

public class BookingDriverSelectionPageViewModel : NewBookingPageViewModelBase
{
    private readonly IPersonManager _personManager;
    private PersonBase? _selectedDriver;

    public BookingDriverSelectionPageViewModel(
        INewBookingManager newBookingManager,
        IPersonManager personManager,
        INavigationViewService navigationViewService,
        IDialogViewService dialogViewService) : base(newBookingManager, navigationViewService, dialogViewService)
    {
        _personManager = personManager;
        NextCommand = CommandFactory.CreateCommand(NextAsync);
        SelectDriverCommand = CommandFactory.CreateCommand(SelectDriver);

        SelectedDriver = personManager.State.Value; // current logged user as default value
    }

    public string AssistedDriverName => BookingDriverFormatter.GetPersonFormattedName(SelectedDriver, _personManager);

    public bool IsNextButtonEnabled => SelectedDriver != null;

    public ICommand NextCommand { get; set; }

    public ICommand SelectDriverCommand { get; }

    private PersonBase? SelectedDriver
    {
        get => _selectedDriver;

        set
        {
            // Both derived properties depend on the driver, so they are raised on every
            // assignment, even when SetProperty reports no change.
            _ = SetProperty(ref _selectedDriver, value);
            OnPropertyChanged(nameof(AssistedDriverName));
            OnPropertyChanged(nameof(IsNextButtonEnabled));
        }
    }

    private async Task NextAsync()
    {
        if (SelectedDriver != null)
        {
            await NewBookingManager.SetAssistedDriver(SelectedDriver);
            await NavigationViewService.NewPushInModalAsync("LocationSelection");
        }
    }

    private async Task SelectDriver()
    {
        var result = await DialogViewService.ShowPopupAsync<PersonBase>("SubscriberPicker");

        // A null result leaves the current driver in place.
        if (result != null)
        {
            SelectedDriver = result;
        }
    }
}
