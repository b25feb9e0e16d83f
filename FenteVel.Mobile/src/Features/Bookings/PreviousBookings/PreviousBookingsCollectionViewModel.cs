using System.Threading.Tasks;
using FenteVel.Mobile.States;

namespace FenteVel.Mobile.Features.Bookings.PreviousBookings;

/// <summary>
/// The past bookings of the user, page by page. A tap opens the booking, the eco-driving badge
/// its eco-driving score.
/// </summary>
public class PreviousBookingsCollectionViewModel : BookingsCollectionViewModelBase
{
    private readonly DaldeZo.Library.Mobile.Navigation.INavigationViewService _navigationViewService;

    public PreviousBookingsCollectionViewModel(PreviousBookingsState previousBookingsState,
        DaldeZo.Library.Mobile.Navigation.INavigationViewService navigationViewService) : base(previousBookingsState)
    {
        _navigationViewService = navigationViewService;
    }

    protected override Task OnBookingTapped(BookingCellViewModel bookingCellViewModel)
    {
        return _navigationViewService.PushAsync("PreviousBooking", true, bookingCellViewModel.Booking.Id);
    }

    protected override Task OnEcoDrivingTapped(BookingCellViewModel bookingCellViewModel)
    {
        return _navigationViewService.PushAsync("EcoDriving", true, bookingCellViewModel.Booking);
    }
}
