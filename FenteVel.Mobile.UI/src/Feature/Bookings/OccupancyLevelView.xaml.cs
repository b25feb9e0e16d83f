/*
 * A StackLayout control with compiled XAML that exposes two integer bindable properties, a place
 * limit and an occupancy level, for pages to bind. Its CLR properties read and write the bindable
 * store, so bindings and code see the same value.
 */
#nullable disable
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Bookings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OccupancyLevelView : StackLayout
    {
        /// <summary>
        /// One-way, so bound values flow into the view and are not pushed back.
        /// </summary>
        public static readonly BindableProperty MaxNumberOfPlacesProperty =
            BindableProperty.Create(nameof(MaxNumberOfPlaces), typeof(int), typeof(OccupancyLevelView), null,
                BindingMode.OneWay, null, null, null, null);

        public static readonly BindableProperty OccupancyLevelProperty =
            BindableProperty.Create(nameof(OccupancyLevel), typeof(int), typeof(OccupancyLevelView), null,
                BindingMode.OneWay, null, null, null, null);

        public OccupancyLevelView()
        {
            // Builds the elements declared in the paired XAML.
            this.InitializeComponent();
        }

        public int MaxNumberOfPlaces
        {
            // Reads from the bindable store, so a bound value is returned.
            get { return (int) this.GetValue(MaxNumberOfPlacesProperty); }
            set { this.SetValue(MaxNumberOfPlacesProperty, value); }
        }

        public int OccupancyLevel
        {
            get { return (int) this.GetValue(OccupancyLevelProperty); }
            set { this.SetValue(OccupancyLevelProperty, value); }
        }
    }
}
