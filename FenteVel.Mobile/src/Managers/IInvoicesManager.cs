/*
 * Lists invoices as state and resolves an invoice's document to a path string by its integer id.
 */
using FenteVel.BusinessObject;
using DaldeZo.Library.Mobile.Manager;

namespace FenteVel.Mobile.Managers
{
    public interface IInvoicesManager : IListStateReaderManager<Invoice>
    {
        Task<string> GetInvoiceDocumentPath( int eInvoiceId );
    }
}
