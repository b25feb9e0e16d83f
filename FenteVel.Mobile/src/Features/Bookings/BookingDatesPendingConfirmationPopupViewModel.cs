/*
 * Backs a popup that shows a booking received as its initialization parameter and offers a command
 * that closes the popup through the dialog service.
 */
using FenteVel.BusinessObject;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;
using System.Threading.Tasks;
using System.Windows.Input;

namespace FenteVel.Mobile.Features.Bookings;

public class BookingDatesPendingConfirmationPopupViewModel : PopupViewModelBase
{
    #region Fields
    private Booking _booking;
    #endregion

    #region Constructor
    public BookingDatesPendingConfirmationPopupViewModel(IDialogViewService dialogViewService)
        : base(CommandMode.Block, CommandMode.Block, false)
    {
        GoBackCommand = CommandFactory.CreateCommand(async () =>
        {
            await dialogViewService.ClosePopupAsync();
        }, CommandMode.None);
    }
    #endregion

    #region Properties
    /// <summary>
    /// Null until InitializeAsync runs; the setter raises change notification through SetProperty.
    /// </summary>
    public Booking Booking
    {
        get => _booking;
        private set => SetProperty(ref _booking, value);
    }

    public ICommand GoBackCommand { get; set; }
    #endregion

    #region Methods
    protected override Task InitializeAsync(object parameter)
    {
        // A non-null parameter that is not a Booking makes this cast throw.
        Booking = (Booking)parameter;

        return Task.CompletedTask;
    }
    #endregion
}
