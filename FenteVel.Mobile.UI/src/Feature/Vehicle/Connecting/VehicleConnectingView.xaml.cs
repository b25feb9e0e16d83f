/*
 * Code-behind for a Xamarin.Forms view whose XAML is compiled at build time, as the
 * XamlCompilation attribute requests.
 */
using FenteVel.Mobile.Features.Vehicle.Connecting;

using DaldeZo.Library.Mobile.UI.Views;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Vehicle.Connecting
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VehicleConnectingView : ContentViewBase
    {
        /// <summary>
        /// InitializeComponent builds the XAML-defined elements, so it must run here before the
        /// view is shown.
        /// </summary>
        public VehicleConnectingView() =>
            InitializeComponent();
    }
}
