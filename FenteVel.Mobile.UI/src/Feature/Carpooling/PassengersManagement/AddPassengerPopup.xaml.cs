/*
 * Loads the add-passenger popup's XAML, then binds an AddPassengerPopupViewModel using the
 * parameter the constructor receives.
 */
using FenteVel.Mobile.Features.Carpooling.PassengersManagement;
using FenteVel.Mobile.UI.Control.Page;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Carpooling.PassengersManagement;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class AddPassengerPopup : Popup
{
    public AddPassengerPopup(
        AddPassengerPopupParameter parameter)
    {
        InitializeComponent();

        BindViewModel<AddPassengerPopupViewModel>(parameter);
    }
}
