/*
 * Declares the asynchronous client contract for invoices: due checks, document retrieval, listing
 * and searching, payment, export, creation and follow-up email. The paged list methods take skip
 * and take and return an int paired with a list of invoices. Both export methods return the file
 * bytes, content type and file name as a tuple. The two payment methods return a bool paired with
 * a string.
 */
using FenteVel.BusinessObject;

using FenteVel.BusinessObject.BookingManagement;
using ENvoice.Entities;
using ENvoice.BusinessObject;
using Invoice = FenteVel.BusinessObject.Invoice;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    public interface IInvoiceClient : IBaseClient
    {
        Task<bool> AnyCurrentDueInvoice(Guid contractId, CancellationToken? cancellationToken = null);

        /// <summary>
        /// GetDocument takes an int id, unlike the Guid ids used by the other methods in this
        /// interface.
        /// </summary>
        Task<Document> GetDocument(int envoiceId, CancellationToken? cancellationToken = null);

        /// <summary>
        /// This method is marked Obsolete and points callers to Search, which takes the same
        /// parameter but returns a raw string instead of a typed invoice list.
        /// </summary>
        [Obsolete("Use Search method instead")]
        Task<List<Invoice>> List(InvoiceSearchParameter invoiceSearchParameter, CancellationToken? cancellationToken = null);
        Task<string> Search(InvoiceSearchParameter invoiceSearchParameter, CancellationToken? cancellationToken = null);

        Task<List<Invoice>> ListFromContractId(Guid contractId, CancellationToken? cancellationToken = null);

        Task<KeyValuePair<int, List<Invoice>>> ListForManager(int skip, int take, InvoiceTypeEnum invoiceType, CancellationToken? cancellationToken = null);

        /// <summary>
        /// This method takes an isDued flag where ListForManager takes an invoice type, and both
        /// return an int paired with a list.
        /// </summary>
        Task<KeyValuePair<int, List<Invoice>>> ListForManagerAndIsDued(int skip, int take, bool isDued, CancellationToken? cancellationToken = null);

        Task<KeyValuePair<bool, string>> PayInvoice(Guid invoiceId, CancellationToken? cancellationToken = null);

        Task<KeyValuePair<bool, string>> PayWebInvoice(Guid invoiceId, CancellationToken? cancellationToken = null);

        Task<KeyValuePair<int, List<Invoice>>> ListIsDued(int skip, int take, CancellationToken? cancellationToken = null);

        Task<bool> ContractIsDued(Guid contractId, Guid personId, CancellationToken? cancellationToken = null);

        Task<(byte[] fileContents, string contentType, string fileName)> Export(InvoiceSearchParameter invoiceSearchParameter, CancellationToken? cancellationToken = null);

        Task<bool> CreateInvoice(InvoiceCreateParameter invoiceCreateParameter, CancellationToken? cancellationToken = null);

        /// <summary>
        /// ExportMobilityCost takes a BookingSearchParameter from the booking management namespace,
        /// not an invoice search parameter.
        /// </summary>
        Task<(byte[] fileContents, string contentType, string fileName)> ExportMobilityCost(BookingSearchParameter bookingSearchParameter, CancellationToken? cancellationToken = null);

        Task<bool> AnyDueInvoiceForContract(Guid contractId, CancellationToken? cancellationToken = null);
        Task<bool> SendFollowUpEmail(Guid invoiceId, Guid personId, CancellationToken? cancellationToken = null);
    }
}
