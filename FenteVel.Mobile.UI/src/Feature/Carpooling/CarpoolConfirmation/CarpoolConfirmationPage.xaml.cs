/*
 * Code-behind for a compiled-XAML DropCardPage whose constructor builds the XAML content, then
 * binds CarpoolConfirmationPageViewModel.
 */
using FenteVel.Mobile.Features.Carpooling.CarpoolConfirmation;
using FenteVel.Mobile.UI.Control.Page;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Carpooling.CarpoolConfirmation
{
    [XamlCompilation( XamlCompilationOptions.Compile )]
    public partial class CarpoolConfirmationPage : DropCardPage
    {
        public CarpoolConfirmationPage( ) : base()
        {
            InitializeComponent( );
            // Runs after InitializeComponent so the XAML-defined elements exist before binding.
            BindViewModel<CarpoolConfirmationPageViewModel>( );
        }
    }
}
