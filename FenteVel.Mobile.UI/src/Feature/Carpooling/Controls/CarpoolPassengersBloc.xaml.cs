/*
 * A StackLayout control that shows a booking's outbound and return passengers and its seat
 * occupancy. Booking and TapCommand are stored in bindable properties. The passenger lists,
 * occupancy strings and destination flag are computed from Booking on each read and keep no state
 * of their own. OnBookingChanged raises change notifications for those computed properties so XAML
 * bindings reread them after Booking is replaced.
 */
using System.Collections.Generic;
using System.Windows.Input;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using DaldeZo.Library.Mobile;

using FenteVel.BusinessObject;

using FenteVel.Entities;
using FenteVel.Mobile.Features.Carpooling;
using FenteVel.Mobile.Helpers;

namespace FenteVel.Mobile.UI.Feature.Carpooling.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CarpoolPassengersBloc : StackLayout
    {
        public CarpoolPassengersBloc()
        {
            this.InitializeComponent();
        }

        public Booking Booking
        {
            get => ((Booking)GetValue(BookingProperty));
            set => SetValue(BookingProperty, value);
        }
        
        public bool BookingHasDestination => Booking.HasDestination();

        public IEnumerable<Passenger> OutboundPassengers => Booking?.Passengers?.GetOutboundPassengersPerPlace();

        /// <summary>
        /// Formats as passengers over seats: 2 outbound passengers and 4 carpool seats give "2/4".
        /// With no Booking, both nulls interpolate as empty text, giving "/".
        /// </summary>
        public string OutboundTripOccupancyLevel => $"{Booking?.PassengerCountOutbound}/{Booking?.GetAvailableSeatsNumberForCarpooling()}";
        
        public IEnumerable<Passenger> ReturnPassengers => Booking?.Passengers?.GetReturnPassengersPerPlace();

        public string ReturnTripOccupancyLevel => $"{Booking?.PassengerCountReturn}/{Booking?.GetAvailableSeatsNumberForCarpooling()}";

        public ICommand TapCommand
        {
            get => (ICommand)GetValue(TapCommandProperty);
            set => SetValue(TapCommandProperty, value);
        }

        /// <summary>
        /// Uses the outbound count, so it always yields the same text as
        /// OutboundTripOccupancyLevel.
        /// </summary>
        public string TripOccupancyLevel => $"{Booking?.PassengerCountOutbound}/{Booking?.GetAvailableSeatsNumberForCarpooling()}";

        private static void OnBookingChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            // Ignores senders of any other type, since the notifications below must be raised on
            // this control.
            if (bindable is not CarpoolPassengersBloc passengersBlockControl)
            {
                return;
            }

            passengersBlockControl.OnPropertyChanged(nameof(OutboundPassengers));
            passengersBlockControl.OnPropertyChanged(nameof(ReturnPassengers));
            passengersBlockControl.OnPropertyChanged(nameof(OutboundTripOccupancyLevel));
            passengersBlockControl.OnPropertyChanged(nameof(ReturnTripOccupancyLevel));
            passengersBlockControl.OnPropertyChanged(nameof(TripOccupancyLevel));
            passengersBlockControl.OnPropertyChanged(nameof(BookingHasDestination));
        }
    }
}
