/*
 * Booking cell subclass whose layout comes from its XAML, compiled at build time.
 */
using FenteVel.Mobile.Features.Bookings;

using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Bookings;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class BookingWithDestinationCell : BookingCell
{
    public BookingWithDestinationCell()
    {
        // Builds the XAML-declared views, which stay unset until this call runs.
        InitializeComponent();
    }
}
