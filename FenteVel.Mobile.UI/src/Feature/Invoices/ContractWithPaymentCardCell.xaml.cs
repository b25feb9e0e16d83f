/*
 * Card cell whose whole layout comes from its XAML, compiled at build time.
 */
using FenteVel.Mobile.UI.Control.Cell;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Invoices
{
    [XamlCompilation ( XamlCompilationOptions.Compile )]
    public partial class ContractWithPaymentCardCell : CardCell
    {
        public ContractWithPaymentCardCell()
        {
            // Builds the cell's content from its XAML markup.
            InitializeComponent();
        }
    }
}
