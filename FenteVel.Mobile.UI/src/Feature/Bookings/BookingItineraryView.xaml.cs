/*
 * Defines a Xamarin.Forms content view, built from its compiled XAML, that exposes arrival text,
 * departure text and an itinerary type as bindable properties. Each property is registered once as
 * a static BindableProperty and read or written through GetValue and SetValue, so bindings, styles
 * and XAML attributes share one stored value.
 */
using FenteVel.Mobile.Features.Bookings;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Bookings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BookingItineraryView : ContentView
    {
        public BookingItineraryView()
        {
            // Builds the child elements declared in the XAML; without this call the view shows
            // nothing.
            InitializeComponent();
        }

        /// <summary>
        /// Defaults to null and binds two-way unless a binding states another mode, so a value set
        /// on the view is pushed back to its bound source.
        /// </summary>
        public static readonly BindableProperty ArrivalDescriptionProperty =
            BindableProperty.Create(nameof(ArrivalDescription), typeof(string), typeof(BookingItineraryView), null, BindingMode.TwoWay);

        public string ArrivalDescription
        {
            get { return (string)GetValue(ArrivalDescriptionProperty); }
            set { SetValue(ArrivalDescriptionProperty, value); }
        }

        public static readonly BindableProperty DepartureDescriptionProperty =
            BindableProperty.Create(nameof(DepartureDescription), typeof(string), typeof(BookingItineraryView), null, BindingMode.TwoWay);

        public string DepartureDescription
        {
            get { return (string)GetValue(DepartureDescriptionProperty); }
            set { SetValue(DepartureDescriptionProperty, value); }
        }

        public static readonly BindableProperty ItineraryTypeProperty =
            BindableProperty.Create(nameof(ItineraryType), typeof(ItineraryType), typeof(BookingItineraryView), null, BindingMode.TwoWay);

        public Mobile.Features.Bookings.ItineraryType ItineraryType
        {
            get { return (ItineraryType)GetValue(ItineraryTypeProperty); }
            set { SetValue(ItineraryTypeProperty, value); }
        }
    }
}
