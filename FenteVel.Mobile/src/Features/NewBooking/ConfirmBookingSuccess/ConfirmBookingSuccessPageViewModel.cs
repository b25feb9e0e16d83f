/*
 * Drives the screen shown after a booking is confirmed. On entry it refreshes the person data. Its
 * one command closes the modal and may show a carpooling preferences popup for carpooling
 * bookings, then clears the new-booking state.
 */
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;
using CommunityToolkit.Mvvm.Input;
using FenteVel.Mobile.Common.Popup;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Model;

namespace FenteVel.Mobile.Features.NewBooking.ConfirmBookingSuccess;

public class ConfirmBookingSuccessPageViewModel : PageViewModelBase
{
    private readonly IDialogViewService _dialogViewService;
    private readonly INavigationViewService _navigationViewService;
    private readonly INewBookingManager _newBookingManager;
    private readonly IPersonManager _personManager;

    public ConfirmBookingSuccessPageViewModel(IPersonManager personManager, INewBookingManager newBookingManager, INavigationViewService navigationViewService,
                                              IDialogViewService dialogViewService)
        : base(CommandMode.Independent, CommandMode.ErrorHandlingOnly)
    {
        this._personManager = personManager;
        this._newBookingManager = newBookingManager;
        this._navigationViewService = navigationViewService;
        this._dialogViewService = dialogViewService;
        this.NextCommand = CommandFactory.CreateCommand(this.NextAsync);
        // Back reuses the Next command, so leaving by either path runs the same close and cleanup
        // steps.
        this.BackCommand = this.NextCommand;
    }

    public IAsyncRelayCommand NextCommand { get; }

    /// <summary>
    /// Refreshing here lets NextAsync read the person State with a null-forgiving dereference.
    /// </summary>
    protected override Task InitializeAsync(object? parameter) => this._personManager.UpdateIfNeededAsync();

    private async Task NextAsync()
    {
        // The modal is closed first, so any popup below is shown after this page has gone.
        await this._navigationViewService.PopModalAsync();
        // IsCarpooling is nullable, so both null and false count as not carpooling.
        var isBookingCarpooling = this._newBookingManager.IsCarpooling == true;
        var hasAlreadyAcceptedCarpoolingPreferencesWarning = this._personManager.State!.Value!.AcceptedCarpoolingPreferences;
        // When this skips the popup, cleanup still runs, so the booking state is cleared on both
        // paths.
        if(!isBookingCarpooling || hasAlreadyAcceptedCarpoolingPreferencesWarning)
        {
            this._newBookingManager.CleanUp(); 
            return;
        }
        // The popup's bool result is ignored, and the acceptance below is recorded whatever the
        // user chose.
        await this._dialogViewService.ShowPopupAsync<bool>(nameof(DialogViewType.CarpoolingPreferencesInformation));
        await this._personManager.AcceptCarpoolingPreferencesAsync();
        this._newBookingManager.CleanUp();
    }
}
