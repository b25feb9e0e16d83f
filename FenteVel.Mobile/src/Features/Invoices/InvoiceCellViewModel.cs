/*
 * List cell for one invoice, showing the amount due for invoices flagged IsDued and the
 * tax-included total otherwise, plus a formatted invoice number.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Features.Invoices.Resources;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Features.Invoices;

public class InvoiceCellViewModel : CellViewModelBase<Invoice>
{
    public InvoiceCellViewModel(Invoice data)
        : base(data, false)
    {
    }

    public decimal AmountToDisplay => Data.IsDued ? Data.Data.AmountDue : Data.Data.TotalPriceTaxIncl;

    public string InvoiceNumber => string.Format(InvoicesResources.InvoiceNumberFormat, Data.Data.FullNumber);
}
