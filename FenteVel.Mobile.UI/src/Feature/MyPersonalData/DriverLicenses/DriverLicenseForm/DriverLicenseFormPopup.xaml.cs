/*
 * Code-behind for a popup page whose layout is compiled from XAML; the constructor passes the
 * driver license form parameter to PopupBase, then builds the view.
 */
using DaldeZo.Library.Mobile.UI.NewViews;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.MyPersonalData.DriverLicenses.DriverLicenseForm
{
    using FenteVel.Mobile.Features.MyPersonalData.DriverLicenses.DriverLicenseForm;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriverLicenseFormPopup : PopupBase
    {
        public DriverLicenseFormPopup(DriverLicenseFormParameter driverLicenseFormParameter) 
            : base(driverLicenseFormParameter)
        {
            // Builds the XAML-declared controls, after the base constructor has received the
            // parameter.
            InitializeComponent();
        }
    }
}
