using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using FenteVel.Entities;
using ENvoice.BusinessObject;
using DaldeZo.Library.Mobile.Model.Collections;

namespace FenteVel.Mobile.Services.Api;

/// <summary>
/// Client contract for invoices, their documents and their payment.
/// </summary>
public interface IInvoiceApiService
{
    /// <summary>
    /// Create pdf document for an invoice
    /// </summary>
    /// <param name="invoiceId"></param>
    /// <returns></returns>
    Task<Document> GetInvoiceDocument(int invoiceId);

    /// <summary>
    /// Pages of paid invoices start at the given skip index.
    /// </summary>
    Task<PartialList<BusinessObject.Invoice>> GetPaidInvoicesAsync(int skip);

    /// <summary>
    /// Pages of unpaid invoices start at the given skip index.
    /// </summary>
    Task<PartialList<BusinessObject.Invoice>> GetUnpaidInvoicesAsync(int skip);

    /// <summary>
    /// Get an invoice payment link
    /// </summary>
    /// <param name="invoiceId"></param>
    /// <returns></returns>
    Task<KeyValuePair<bool, string>> PayInvoiceAsync(Guid invoiceId);
}
