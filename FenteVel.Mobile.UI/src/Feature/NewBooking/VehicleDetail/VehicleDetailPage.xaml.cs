/*
 * Page whose layout comes from its XAML, compiled at build time, and which derives from
 * DropCardPage typed to VehicleDetailPageViewModel.
 */
using FenteVel.Mobile.Features.NewBooking.VehicleDetail;
using FenteVel.Mobile.UI.Common.Page;

using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.NewBooking.VehicleDetail
{
    /// <summary>
    /// Represents the detail page
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VehicleDetailPage : DropCardPage<VehicleDetailPageViewModel>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public VehicleDetailPage()
        {
            // Builds the XAML-defined element tree, so named elements exist only after this call.
            InitializeComponent();
        }
    }
}
