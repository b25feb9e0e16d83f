/*
 * Declares the asynchronous admin operations for invoices: fetch one by id, optionally with its
 * document, or list all of them, those of a customer, or those of a customer and contract.
 */
using ENvoice.BusinessObject;
using DaldeZo.Library.WebApi.Client;
using System.Collections.Generic;

namespace ENvoice.WebApi.Client.V5.Admin
{
    using System.Text.Json;

    public interface IInvoiceClient : IBaseClient
    {
        System.Threading.Tasks.Task<Invoice> Get(int id);
        System.Threading.Tasks.Task<Invoice> Get(int id, bool withDocument);
        System.Threading.Tasks.Task<List<Invoice>> List();
        System.Threading.Tasks.Task<List<Invoice>> List(int customerId);
        System.Threading.Tasks.Task<List<Invoice>> List(int customerId, int contractId);
    }
}
