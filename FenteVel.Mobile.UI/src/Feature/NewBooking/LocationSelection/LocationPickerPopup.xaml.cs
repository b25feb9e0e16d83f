/*
 * Code-behind for a location-picking popup, built on the generic entry-picker popup typed to
 * LocationPickerPopupViewModel.
 */
using FenteVel.Mobile.Features.NewBooking.LocationSelection;
using FenteVel.Mobile.UI.Common.Popup;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Feature.NewBooking.LocationSelection
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LocationPickerPopup : EntryPickerPopup<LocationPickerPopupViewModel>
    {
        /// <summary>
        /// The selection parameter goes to the base constructor, which runs before
        /// InitializeComponent loads the compiled XAML.
        /// </summary>
        public LocationPickerPopup(LocationSelectionParameter locationSelectionParameter) : base(locationSelectionParameter)
        {
            InitializeComponent();
        }
    }
}
