/*
 * Shows one booking as a card page; each constructor loads the XAML layout first, then binds
 * NextBookingPageViewModel with the booking id as argument.
 */
using System;
using FenteVel.Mobile.UI.Control.Page;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Bookings.NextBookings.NextBooking;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class NextBookingPage : CardPage
{

	public NextBookingPage(Guid bookingId)
	{
		InitializeComponent();

		BindViewModel<FenteVel.Mobile.Features.Bookings.NextBookings.NextBooking.NextBookingPageViewModel>
			(bookingId);
	}

	public NextBookingPage(Guid bookingId, bool isComingFromEAccess)
	{
		InitializeComponent();

		// Unlike the first constructor, this one forwards the boolean along with the id, so the
		// view model receives both values.
		BindViewModel<FenteVel.Mobile.Features.Bookings.NextBookings.NextBooking.NextBookingPageViewModel>
			(bookingId, isComingFromEAccess);
	}
}
