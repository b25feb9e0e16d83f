using FenteVel.Mobile.Features.NewBooking.ConfirmBooking;
using FenteVel.Mobile.UI.Common.Page;
namespace FenteVel.Mobile.UI.Feature.NewBooking.ConfirmBooking
{
	public partial class ConfirmBookingPage : NavigationBarPage<ConfirmBookingPageViewModel>
	{
    }
}
