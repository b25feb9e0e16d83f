/*
 * Reads invoices in pages of ten, split into paid and unpaid, and fetches one invoice's document
 * or pays an invoice. Both list methods share ListAsync and differ only in the isDued flag they
 * pass.
 */
using ENvoice.BusinessObject;
using FenteVel.Mobile.States;
using FenteVel.WebApi.Client.V1;
using DaldeZo.Library.Mobile.Model.Collections;

namespace FenteVel.Mobile.Services.Api;

public class InvoiceApiService : ApiServiceBase, IInvoiceApiService
{
    /// <summary>
    /// Page size for both invoice lists; skip picks where the page starts.
    /// </summary>
    private const int InvoicesTake = 10;
    private readonly IInvoiceClient _invoiceClient;

    public InvoiceApiService(IInvoiceClient invoiceClient, AuthenticationTokenState authenticationTokenState)
        : base(authenticationTokenState)
    {
        _invoiceClient = invoiceClient;
    }

    /// <summary>
    /// The document is looked up by an int id, while PayInvoiceAsync takes a Guid.
    /// </summary>
    public async Task<Document> GetInvoiceDocument(int invoiceId)
        => await (await AuthorizeAsync(_invoiceClient)).GetDocument(invoiceId);

    /// <summary>
    /// Paid invoices are asked for with isDued false, unpaid ones with true.
    /// </summary>
    public Task<PartialList<BusinessObject.Invoice>> GetPaidInvoicesAsync(int skip)
        => ListAsync(skip, false);

    public Task<PartialList<BusinessObject.Invoice>> GetUnpaidInvoicesAsync(int skip)
        => ListAsync(skip, true);

    public async Task<KeyValuePair<bool, string>> PayInvoiceAsync(Guid invoiceId)
        => await (await AuthorizeAsync(_invoiceClient)).PayInvoice(invoiceId);

    /// <summary>
    /// Unpaid invoices are the ones still due.
    /// </summary>
    private async Task<PartialList<BusinessObject.Invoice>> ListAsync(int skip, bool isDued)
    {
        var result = await (await AuthorizeAsync(_invoiceClient)).ListForManagerAndIsDued(skip, InvoicesTake, isDued);

        return new PartialList<BusinessObject.Invoice>(result.Key, result.Value);
    }
}
