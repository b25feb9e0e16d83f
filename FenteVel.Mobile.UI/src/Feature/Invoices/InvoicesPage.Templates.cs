/*
 * Cell templates for the invoices page, with distinct cell types for invoices and contracts.
 */
using FenteVel.Mobile.UI.Control.Page;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Feature.Invoices
{
    public partial class InvoicesPage : GenericCardPage<Features.Invoices.InvoicesPageViewModel>
    {
        /// <summary>
        /// Set once per page; the lambda builds a new cell each time the template is used.
        /// </summary>
        private DataTemplate UnpaidInvoiceTemplate { get; } = new DataTemplate(() => new InvoiceCell());

        private DataTemplate PaidInvoiceTemplate { get; } = new DataTemplate(() => new InvoiceCell());

        private DataTemplate ContractTemplate { get; } = new DataTemplate(() => new ContractWithPaymentCardCell());
    }
}
