/*
 * Code-behind for a popup that loads its compiled XAML layout, then binds a
 * CancelCarpoolRequestPopupViewModel with the given carpooling booking.
 */
using FenteVel.Mobile.Features.Carpooling.Controls;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Carpooling.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CancelCarpoolRequestPopup
    {
        public CancelCarpoolRequestPopup(BusinessObject.BookingManagement.CarpoolingBooking carpoolingBooking)
        {
            InitializeComponent();

            // Runs after InitializeComponent, so the XAML-defined controls already exist when the
            // view model is bound.
            BindViewModel<CancelCarpoolRequestPopupViewModel>(carpoolingBooking);
        }
    }
}
