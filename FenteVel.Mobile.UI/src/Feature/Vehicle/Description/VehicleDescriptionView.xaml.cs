/*
 * Code-behind for a compiled XAML content view whose constructor only loads its markup.
 */
using FenteVel.Mobile.Features.Vehicle.Description;
using DaldeZo.Library.Mobile.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Vehicle.Description
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VehicleDescriptionView : ContentViewBase
    {
        public VehicleDescriptionView()
        {
            // Must run first so the elements defined in XAML exist.
            InitializeComponent();
        }
    }
}
