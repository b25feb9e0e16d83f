/*
 * Loads the booking edit page's XAML, then binds it to the view model the constructor receives.
 */
using FenteVel.Mobile.Features.Carpooling.BookingEditPage;

namespace FenteVel.Mobile.UI.Feature.Carpooling.BookingEditPage;

public partial class BookingEditPage
{
    public BookingEditPage(BookingEditPageViewModel viewModel)
    {
        InitializeComponent();

        BindViewModel(viewModel);
    }
}
