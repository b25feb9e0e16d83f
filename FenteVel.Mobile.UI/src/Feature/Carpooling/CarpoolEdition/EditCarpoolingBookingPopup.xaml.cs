/*
 * Popup that builds its XAML layout, then attaches an edit view model and hands it the carpooling
 * booking given to the constructor.
 */
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Mobile.Features.Carpooling.CarpoolEdition;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Carpooling.CarpoolEdition
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditCarpoolingBookingPopup : FenteVel.Mobile.UI.Control.Page.Popup
    {
        #region Constructors
        public EditCarpoolingBookingPopup(CarpoolingBooking carpoolingBooking)
        {
            InitializeComponent();

            // Runs after InitializeComponent so the XAML-defined elements already exist when the
            // view model is attached.
            this.BindViewModel<EditCarpoolingBookingPopupViewModel>(carpoolingBooking);
        }
        #endregion
    }
}
