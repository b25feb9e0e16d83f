/*
 * Defines a cell control whose visual content comes from its paired XAML, compiled at build time.
 */
using FenteVel.Mobile.Features.Invoices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Invoices
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InvoiceCell : FenteVel.Mobile.UI.Control.Cell.CardCell
    {
        public InvoiceCell()
        {
            // Builds the elements declared in the XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
