/*
 * Bookings screen whose XAML markup is compiled ahead of time, built on a navigation-bar base page
 * that is typed to the bookings view model.
 */
using FenteVel.Mobile.Features.Bookings;
using DaldeZo.Library.Mobile.UI.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FenteVel.Mobile.UI.Control.Page;
using FenteVel.Mobile.UI.Control.SegmentedControl;
using DaldeZo.Library.Mobile;
using FenteVel.Mobile.UI.Feature.Bookings.NextBookings;
using FenteVel.Mobile.UI.Feature.Carpooling.Controls;

namespace FenteVel.Mobile.UI.Feature.Bookings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BookingsPage : GenericNavigationBarPage<BookingsPageViewModel>
    {
        #region | Constructor |

        public BookingsPage()
        {
            // Builds the page's visual tree from the compiled XAML, so named elements from the
            // markup exist only after this call returns.
            InitializeComponent();
        }

        #endregion
    }
}
