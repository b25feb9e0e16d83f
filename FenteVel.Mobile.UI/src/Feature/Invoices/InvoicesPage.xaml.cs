/*
 * Code-behind for a compiled XAML page typed to the invoices view model.
 */
using FenteVel.Mobile.Features.Invoices;
using FenteVel.Mobile.UI.Control.Page;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Invoices
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InvoicesPage : GenericCardPage<InvoicesPageViewModel>
    {
        public InvoicesPage()
        {
            // Builds the controls declared in XAML; without this call the page stays empty.
            InitializeComponent();
        }
    }
}
