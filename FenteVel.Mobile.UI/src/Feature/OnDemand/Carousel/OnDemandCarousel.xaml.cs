/*
 * Code-behind for a carousel view whose compiled XAML layout is loaded when the view is
 * constructed.
 */
using FenteVel.Mobile.Features.OnDemand.Carousel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DaldeZo.Library.Mobile.UI.Views;

namespace FenteVel.Mobile.UI.Feature.OnDemand.Carousel
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OnDemandCarousel : ContentViewBase
    {
        public OnDemandCarousel()
        {
            // Builds the XAML layout; elements named in the markup are unset until this runs.
            InitializeComponent();
        }
    }
}
