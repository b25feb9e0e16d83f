/*
 * Defines a Grid-based itinerary control whose layout comes from its paired XAML and whose inputs
 * are six bindable properties: arrival and departure content views, plus an address string and a
 * distance delta for each end. Values arrive through XAML attributes or bindings and are kept in
 * the static BindableProperty fields. Every property defaults to one-time binding, so it takes the
 * bound value once instead of tracking later changes.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Shapes;
using FenteVel.Mobile.i18n;

namespace FenteVel.Mobile.UI.Feature.Bookings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ItineraryView : Grid
    {

        public ItineraryView()
        {
            // Builds the child elements declared in the paired XAML; the XamlCompilation attribute
            // has that markup compiled at build time rather than parsed at run time.
            InitializeComponent();
        }


        public View ArrivalContent
        {
            get { return (View)GetValue(ArrivalContentProperty); }
            set { SetValue(ArrivalContentProperty, value); }
        }

        /// <summary>
        /// The registered name must match the CLR property name for XAML and bindings to resolve
        /// it. OneTime means a binding copies its source value only when the binding context is
        /// set.
        /// </summary>
        public static readonly BindableProperty ArrivalContentProperty = BindableProperty.Create("ArrivalContent", typeof(View), typeof(ItineraryView), null, BindingMode.OneTime);


        public View DepartureContent
        {
            get { return (View)GetValue(DepartureContentProperty); }
            set { SetValue(DepartureContentProperty, value); }
        }

        public static readonly BindableProperty DepartureContentProperty = BindableProperty.Create("DepartureContent", typeof(View), typeof(ItineraryView), null, BindingMode.OneTime);


        public string PassengerArrivalAddress
        {
            get { return (string)GetValue(PassengerArrivalAddressProperty); }
            set { SetValue(PassengerArrivalAddressProperty, value); }
        }

        public static readonly BindableProperty PassengerArrivalAddressProperty = BindableProperty.Create("PassengerArrivalAddress", typeof(string), typeof(ItineraryView), null, BindingMode.OneTime);


        public double PassengerArrivalDistanceDelta
        {
            get { return (double)GetValue(PassengerArrivalDistanceDeltaProperty); }
            set { SetValue(PassengerArrivalDistanceDeltaProperty, value); }
        }

        public static readonly BindableProperty PassengerArrivalDistanceDeltaProperty = BindableProperty.Create("PassengerArrivalDistanceDelta", typeof(double), typeof(ItineraryView), null, BindingMode.OneTime);


        public string PassengerDepartureAddress
        {
            get { return (string)GetValue(PassengerDepartureAddressProperty); }
            set { SetValue(PassengerDepartureAddressProperty, value); }
        }

        public static readonly BindableProperty PassengerDepartureAddressProperty = BindableProperty.Create("PassengerDepartureAddress", typeof(string), typeof(ItineraryView), null, BindingMode.OneTime);


        /// <summary>
        /// XAML and bindings call SetValue directly and skip these wrappers, so logic added to a
        /// setter here would not run for them.
        /// </summary>
        public double PassengerDepartureDistanceDelta
        {
            get { return (double)GetValue(PassengerDepartureDistanceDeltaProperty); }
            set { SetValue(PassengerDepartureDistanceDeltaProperty, value); }
        }

        public static readonly BindableProperty PassengerDepartureDistanceDeltaProperty = BindableProperty.Create("PassengerDepartureDistanceDelta", typeof(double), typeof(ItineraryView), null, BindingMode.OneTime);
    }
}
