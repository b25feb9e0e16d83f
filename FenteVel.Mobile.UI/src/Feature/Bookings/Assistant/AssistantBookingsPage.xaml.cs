/*
 * Code-behind for a XAML page compiled at build time, typed by its generic base to
 * AssistantBookingsPageViewModel.
 */
using FenteVel.Mobile.Features.Bookings.Assistant;
using FenteVel.Mobile.Features.Bookings.Resources;
using FenteVel.Mobile.UI.Control.Page;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Bookings.Assistant
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AssistantBookingsPage : GenericNavigationBarPage<AssistantBookingsPageViewModel>
    {
        public AssistantBookingsPage()
        {
            // Builds the controls declared in the paired XAML; named elements stay null until this
            // runs.
            InitializeComponent();
        }
    }
}
