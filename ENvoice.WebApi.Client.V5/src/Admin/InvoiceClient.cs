/*
 * Admin HTTP client for reading invoices. Each method turns its integer or boolean arguments into
 * an ordered string array and sends a GET through the inherited WebApiClient to the Get or List
 * action under V5/e-Nvoice/Invoice. It then hands the response text to
 * JsonSerializerExtended.Deserialize. Overloads of one action differ only in how many positional
 * values they send, so the array order is part of the contract.
 */
namespace ENvoice.WebApi.Client.V5.Admin
{
    using ENvoice.BusinessObject;
    using DaldeZo.Library.WebApi.Client;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    /// <summary>
    /// Gets the Invoices the clients.
    /// </summary>
    public class InvoiceClient : BaseClient, IInvoiceClient 
    {
        /// <summary>
        /// Admin client for invoices under "V5/e-Nvoice/Invoice", separate from the invoice calls
        /// in FenteVelClient.
        /// </summary>
        public InvoiceClient(string baseUri, string login, string password) : base(baseUri, "V5/e-Nvoice/Invoice", login, password)
        {
        }

        public async Task<Invoice> Get(int id)
        {
            var serializableResult = await this.WebApiClient.Get("Get", new string[1] { id.ToString() });
            return JsonSerializerExtended.Deserialize<Invoice>(serializableResult);
        }

        /// <summary>
        /// withDocument is sent as bool.ToString(), that is "True" or "False", as the second
        /// positional value after the id.
        /// </summary>
        public async Task<Invoice> Get(int id, bool withDocument)
        {
            var serializableResult = await this.WebApiClient.Get("Get", new string[2] { id.ToString(), withDocument.ToString() });
            return JsonSerializerExtended.Deserialize<Invoice>(serializableResult);
        }

        /// <summary>
        /// An empty argument array calls List with no filter. The one- and two-value overloads
        /// narrow the list by customer, then by customer and contract, in that order.
        /// </summary>
        public async Task<List<Invoice>> List()
        {
            var serializableResult = await this.WebApiClient.Get("List", new string[0]);
            return JsonSerializerExtended.Deserialize<List<Invoice>>(serializableResult);
        }


        public async Task<List<Invoice>> List(int customerId)
        {
            var serializableResult = await this.WebApiClient.Get("List", new string[1] { customerId.ToString() });
            return JsonSerializerExtended.Deserialize<List<Invoice>>(serializableResult);
        }

        public async Task<List<Invoice>> List(int customerId, int contractId)
        {
            var serializableResult = await this.WebApiClient.Get("List", new string[2] { customerId.ToString(), contractId.ToString() });            
            return JsonSerializerExtended.Deserialize<List<Invoice>>(serializableResult);
        }
    }
}
