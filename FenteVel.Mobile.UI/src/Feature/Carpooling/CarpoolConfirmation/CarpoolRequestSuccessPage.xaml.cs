/*
 * Code-behind for a page with compiled XAML that adds no behavior of its own; it inherits from the
 * booking step info page and only loads its markup when constructed.
 */
using FenteVel.Mobile.Features.Carpooling.CarpoolConfirmation;
using FenteVel.Mobile.Features.Carpooling.Resources;

using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Carpooling.CarpoolConfirmation
{
    /// <summary>
    /// Carpool request success page.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CarpoolRequestSuccessPage : NewBooking.BookingStepInfoPage
    {
        #region Public

        /// <summary>
        /// The default constructor.
        /// </summary>
        public CarpoolRequestSuccessPage()
        {
            // Builds the controls declared in this page's XAML; without this call the page would
            // show none of its markup.
            this.InitializeComponent();
        }

        #endregion
    }
}
