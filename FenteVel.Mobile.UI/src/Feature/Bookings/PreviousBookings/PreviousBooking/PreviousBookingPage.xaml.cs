/*
 * Xamarin.Forms card page for one previous booking, built from compiled XAML and bound to
 * PreviousBookingPageViewModel by the booking id.
 */
using Xamarin.Forms.Xaml;

using FenteVel.Mobile.Features.Bookings.PreviousBookings.PreviousBooking;

using System;

namespace FenteVel.Mobile.UI.Feature.Bookings.PreviousBookings.PreviousBooking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PreviousBookingPage : Control.Page.CardPage
    {
        public PreviousBookingPage(Guid bookingId)
        {
            // Loads the XAML-defined controls first, so they exist before the view model is bound.
            InitializeComponent();

            BindViewModel<PreviousBookingPageViewModel>(bookingId);
        }
    }
}
