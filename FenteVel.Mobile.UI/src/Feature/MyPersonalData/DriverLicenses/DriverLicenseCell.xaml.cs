/*
 * Code-behind for a CardCell whose XAML layout is compiled at build time.
 */
using FenteVel.Mobile.UI.Control.Cell;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.MyPersonalData.DriverLicenses;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class DriverLicenseCell : CardCell
{
    public DriverLicenseCell()
    {
        // Loads the paired XAML and creates the views it declares.
        InitializeComponent();
    }
}
