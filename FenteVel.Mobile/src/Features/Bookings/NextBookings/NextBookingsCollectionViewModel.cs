/*
 * Backs the list of upcoming bookings, whose loading is handled by the base class from the shared
 * NextBookingsState. Tapping a cell opens that booking's details by id. Deleting asks for
 * confirmation, cancels through BookingsManager and shows a toast. The cell is not removed during
 * the delete itself: it leaves the list only when BookingsManager raises BookingChanged for a
 * booking whose status is Cancelled. That subscription is added and removed together with the base
 * class's own event registrations.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.BusinessObject;
using FenteVel.Entities;
using FenteVel.Mobile.Common.Popup;
using FenteVel.Mobile.Features.Bookings.Resources;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.States;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Features.Bookings.NextBookings;

public class NextBookingsCollectionViewModel : BookingsCollectionViewModelBase
{
    private readonly BookingNavigationViewModel _bookingNavigationViewModel;
    private readonly BookingsManager _bookingsManager;
    private readonly IDialogViewService _dialogViewService;

    public NextBookingsCollectionViewModel(NextBookingsState nextBookingsState, IDialogViewService dialogViewService,
        BookingsManager bookingsManager, BookingNavigationViewModel bookingNavigationViewModel) : base(nextBookingsState)
    {
        _dialogViewService = dialogViewService;
        _bookingsManager = bookingsManager;
        _bookingNavigationViewModel = bookingNavigationViewModel;

        // The command receives the cell to delete as its parameter and is created with
        // CommandMode.Exclusive.
        DeleteBookingCommand = CommandFactory.CreateCommand<BookingCellViewModel>(DeleteBookingAsync, CommandMode.Exclusive);
    }

    public ICommand DeleteBookingCommand { get; }

    protected override async Task OnBookingTapped(BookingCellViewModel bookingCellViewModel)
    {
        Booking booking = bookingCellViewModel.Booking;

        await _bookingNavigationViewModel.NavigateToBookingDetailsAsync(booking.Id);
    }

    protected override void RegisterToEvents()
    {
        // The base registration runs first so the base class's handlers stay attached alongside
        // this one.
        base.RegisterToEvents();

        _bookingsManager.BookingChanged += OnBookingChanged;
    }

    protected override void UnregisterFromEvents()
    {
        base.UnregisterFromEvents();

        _bookingsManager.BookingChanged -= OnBookingChanged;
    }

    private async Task DeleteBookingAsync(BookingCellViewModel bookingCellViewModel)
    {
        // The popup has an empty title and returns false when the user picks Back, which ends the
        // method without cancelling anything.
        bool confirmed = await _dialogViewService.ShowPopupAsync<PopupParameter, bool>("Default", new PopupParameter(string.Empty,
            BookingsResources.CancelBookingDescription, BookingsResources.CancelMyBooking,
            BookingsResources.Back, false, PopupType.Deletion));

        if (!confirmed)
        {
            return;
        }

        // ItemsSource is not changed here; the cell goes away only if BookingChanged later reports
        // this booking as Cancelled.
        await _bookingsManager.CancelBookingAsync(bookingCellViewModel.Booking);

        // The toast shows only after the cancellation has been awaited, so a throwing cancel shows
        // no toast.
        _dialogViewService.ShowToast(BookingsResources.BookingCanceled);
    }

    private void OnBookingChanged(Booking booking)
    {
        // Any other status change is ignored, so modified but still active bookings keep their
        // cell.
        if (booking.Status != BookingStatus.Cancelled)
        {
            return;
        }

        // Every item is cast to BookingCellViewModel and matched by Id; the first match is
        // removed, and a booking that is not in the list leaves it unchanged.
        var cellViewModelToRemove = ItemsSource.FirstOrDefault(x => ((BookingCellViewModel)x).Booking.Id == booking.Id);

        if (cellViewModelToRemove != null)
        {
            ItemsSource.Remove(cellViewModelToRemove);
        }
    }
}
