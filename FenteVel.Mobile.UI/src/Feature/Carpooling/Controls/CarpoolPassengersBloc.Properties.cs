/*
 * Declares the control's bindable Booking and TapCommand properties, both with two-way default
 * binding, and builds an item template that renders each bound item as a passenger badge; any
 * change to Booking is routed to OnBookingChanged.
 */
using System.Windows.Input;

using FenteVel.BusinessObject;

using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Feature.Carpooling.Controls
{
    public partial class CarpoolPassengersBloc : StackLayout
    {
        #region パブリック プロパティ

        // _Booking
        public static readonly BindableProperty BookingProperty =
            BindableProperty.Create(
                "Booking",
                typeof( Booking ),
                typeof( CarpoolPassengersBloc ),
                propertyChanged: OnBookingChanged,
                defaultBindingMode: BindingMode.TwoWay
                );

        // _TapCommand
        public static readonly BindableProperty TapCommandProperty =
            BindableProperty.Create("TapCommand",
            typeof(ICommand),
            typeof(CarpoolPassengersBloc),
            null, BindingMode.TwoWay,
            null, null, null, null, null);

        #endregion

        /// <summary>
        /// The lambda runs each time the template creates content, so every item gets its own badge
        /// instance.
        /// </summary>
        private static DataTemplate CreatePassengerBadgeTemplate()
        {
            return new DataTemplate(() =>
            {
                var badge = new CarpoolPassengerBadge();
                // The path "." passes the item's whole binding context, not one of its members,
                // into the badge's Passenger property.
                badge.SetBinding(CarpoolPassengerBadge.PassengerProperty, new Binding("."));
                return badge;
            });
        }
    }
}
