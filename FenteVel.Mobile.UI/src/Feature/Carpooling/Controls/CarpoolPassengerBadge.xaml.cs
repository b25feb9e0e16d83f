/*
 * Code-behind for a XAML control that exposes a passenger and a status-icon flag as bindable
 * properties a parent page can bind.
 */
using FenteVel.BusinessObject;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Carpooling.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CarpoolPassengerBadge
    {
        /// <summary>
        /// Defaults to null and binds two-way, so a value set on the control flows back to the
        /// bound source.
        /// </summary>
        public static readonly BindableProperty PassengerProperty =
            BindableProperty.Create(nameof(Passenger), typeof(Passenger), typeof(CarpoolPassengerBadge), default(Passenger),
                BindingMode.TwoWay);

        public Passenger Passenger
        {
            get { return (Passenger)GetValue(PassengerProperty); }
            set { SetValue(PassengerProperty, value); }
        }

        /// <summary>
        /// Defaults to true, so the flag stays on unless a caller sets it false.
        /// </summary>
        public static readonly BindableProperty ShowStatusIconProperty =
            BindableProperty.Create(nameof(ShowStatusIcon), typeof(bool), typeof(CarpoolPassengerBadge), true,
                BindingMode.TwoWay);

        public bool ShowStatusIcon
        {
            get { return (bool)GetValue(ShowStatusIconProperty); }
            set { SetValue(ShowStatusIconProperty, value); }
        }

        public CarpoolPassengerBadge()
        {
            // Builds the compiled XAML content.
            InitializeComponent();
        }
    }
}
