/*
 * Code-behind for a page whose XAML is compiled at build time, with its generic navigation-bar
 * base page typed by its view model.
 */
using FenteVel.Mobile.Features.NewBooking.BookingAssistant;
using FenteVel.Mobile.Features.NewBooking.Resources;
using FenteVel.Mobile.Image;
using FenteVel.Mobile.UI.Common.Page;
using DaldeZo.Library.Mobile.UI;
using DaldeZo.Library.Mobile.UI.Controls;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.NewBooking.BookingAssistant
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BookingDriverSelectionPage : NavigationBarPage<BookingDriverSelectionPageViewModel>
    {
        public BookingDriverSelectionPage()
        {
            // Builds the XAML-declared layout; named controls stay null until this runs, so any
            // constructor code added later must follow it.
            InitializeComponent();
        }
    }
}
