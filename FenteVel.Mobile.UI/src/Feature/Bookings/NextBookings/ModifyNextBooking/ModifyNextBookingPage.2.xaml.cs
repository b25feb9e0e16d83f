using FenteVel.BusinessObject;
using FenteVel.Mobile.Features.Bookings.NextBookings.ModifyNextBooking;
using FenteVel.Mobile.UI.Control.NotificationBanner;
using FenteVel.Mobile.UI.Control.Page;
using FenteVel.Mobile.UI.Control.Storage;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Bookings.NextBookings.ModifyNextBooking
{
	public partial class ModifyNextBookingPage : NavigationBarPage
	{

	}
}
