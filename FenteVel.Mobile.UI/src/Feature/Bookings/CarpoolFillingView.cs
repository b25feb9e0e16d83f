/*
 * A Grid-based view that shows carpool filling for an outbound and a return trip, driven by seven
 * bindable properties. A page or view model sets or binds each one: occupancy levels, a maximum
 * number of places, and the text and visibility of each trip's new-request count. Each CLR
 * property only reads and writes its BindableProperty, so bound values live in the Xamarin.Forms
 * property system rather than in fields.
 */
using FenteVel.Mobile.Features.Carpooling.Resources;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Bookings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CarpoolFillingView : Grid
    {
        /// <summary>
        /// No default value is passed, so this and the other flags start false, the counts start 0
        /// and the texts start null until something is bound or set.
        /// </summary>
        public static readonly BindableProperty IsOutboundTripNewRequestCountVisibleProperty =
            BindableProperty.Create(nameof(IsOutboundTripNewRequestCountVisible), typeof(bool), typeof(CarpoolFillingView));

        public static readonly BindableProperty IsReturnTripNewRequestCountVisibleProperty =
            BindableProperty.Create(nameof(IsReturnTripNewRequestCountVisible), typeof(bool), typeof(CarpoolFillingView));

        /// <summary>
        /// No validation or change callback is registered, so nothing keeps either occupancy level
        /// at or below this maximum.
        /// </summary>
        public static readonly BindableProperty MaxNumberOfPlacesProperty =
            BindableProperty.Create(nameof(MaxNumberOfPlaces), typeof(int), typeof(CarpoolFillingView));

        public static readonly BindableProperty OutboundTripNewRequestCountTextProperty =
            BindableProperty.Create(nameof(OutboundTripNewRequestCountText), typeof(string), typeof(CarpoolFillingView));

        /// <summary>
        /// Passing nameof of the wrapper keeps the registered name equal to the CLR property name,
        /// which XAML bindings on this view use to resolve it.
        /// </summary>
        public static readonly BindableProperty OutboundTripOccupancyLevelProperty =
            BindableProperty.Create(nameof(OutboundTripOccupancyLevel), typeof(int), typeof(CarpoolFillingView));

        public static readonly BindableProperty ReturnTripNewRequestCountTextProperty =
            BindableProperty.Create(nameof(ReturnTripNewRequestCountText), typeof(string), typeof(CarpoolFillingView));

        public static readonly BindableProperty ReturnTripOccupancyLevelProperty =
            BindableProperty.Create(nameof(ReturnTripOccupancyLevel), typeof(int), typeof(CarpoolFillingView));

        public CarpoolFillingView()
        {
            // Loads the compiled XAML for this grid; it must run in the constructor before the
            // view is displayed.
            InitializeComponent();
        }

        public bool IsOutboundTripNewRequestCountVisible
        {
            // The unboxing cast matches the bool type registered for this property.
            get => (bool)GetValue(IsOutboundTripNewRequestCountVisibleProperty);
            set => SetValue(IsOutboundTripNewRequestCountVisibleProperty, value);
        }

        public bool IsReturnTripNewRequestCountVisible
        {
            get => (bool)GetValue(IsReturnTripNewRequestCountVisibleProperty);
            set => SetValue(IsReturnTripNewRequestCountVisibleProperty, value);
        }

        public int MaxNumberOfPlaces
        {
            get => (int)GetValue(MaxNumberOfPlacesProperty);
            set => SetValue(MaxNumberOfPlacesProperty, value);
        }

        /// <summary>
        /// Null until set, since no default is registered.
        /// </summary>
        public string OutboundTripNewRequestCountText
        {
            get => (string)GetValue(OutboundTripNewRequestCountTextProperty);
            set => SetValue(OutboundTripNewRequestCountTextProperty, value);
        }

        public int OutboundTripOccupancyLevel
        {
            get => (int)GetValue(OutboundTripOccupancyLevelProperty);
            set => SetValue(OutboundTripOccupancyLevelProperty, value);
        }

        public string ReturnTripNewRequestCountText
        {
            get => (string)GetValue(ReturnTripNewRequestCountTextProperty);
            set => SetValue(ReturnTripNewRequestCountTextProperty, value);
        }

        /// <summary>
        /// Stored as given, including negative values.
        /// </summary>
        public int ReturnTripOccupancyLevel
        {
            get => (int)GetValue(ReturnTripOccupancyLevelProperty);
            set => SetValue(ReturnTripOccupancyLevelProperty, value);
        }
    }
}
