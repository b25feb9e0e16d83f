/*
 * Adds paying an invoice, by its Guid, to the invoice list manager.
 */
using FenteVel.BusinessObject;
using DaldeZo.Library.Mobile.Manager;

namespace FenteVel.Mobile.Managers
{
    public interface IUnpaidInvoicesManager : IInvoicesManager, IListStateReaderManager<Invoice>
    {
        /// <summary>
        /// Takes a Guid, whereas GetInvoiceDocumentPath takes an integer id.
        /// </summary>
        Task PayInvoiceAsync(Guid invoiceId);
    }
}
