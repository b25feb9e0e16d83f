/*
 * A NewCardCell subclass whose layout is declared in XAML compiled at build time.
 */
using FenteVel.Mobile.UI.Control.Cell;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Bookings;

[XamlCompilation (XamlCompilationOptions.Compile)]
public partial class MaintenanceCell : NewCardCell
{
    /// <summary>
    /// InitializeComponent builds the controls declared in the XAML; without it the cell shows
    /// nothing.
    /// </summary>
    public MaintenanceCell() => InitializeComponent ();
}
