/*
 * Wraps the invoice endpoints under the V1/Invoice route as async methods. Each method sends one
 * request through the inherited WebApiClient, passing an action name and its arguments as strings.
 * It then deserializes the response text into the declared type, or returns it as is: Search hands
 * back raw text and the two exports pass the file tuple through untouched. Both FenteVel and
 * ENvoice namespaces are imported, so an alias binds the name Invoice to the FenteVel type. The
 * class holds no fields of its own.
 */
using FenteVel.BusinessObject;
using ENvoice.BusinessObject;
using Invoice = FenteVel.BusinessObject.Invoice;
using ENvoice.Entities;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;

namespace FenteVel.WebApi.Client.V1
{
    /// <summary>
    /// Both constructors fix the base route to V1/Invoice and differ only in authenticating by
    /// login and password or by a token with its expiry.
    /// </summary>
    public class InvoiceClient : BaseClient, IInvoiceClient
    {
        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="baseUri">Uri of the Web Api.</param>
        /// <param name="login">Login to use for Basic Authentification.</param>
        /// <param name="password">Password to use for Basic Authentification.</param>
        /// <param name="forwardedFor">For as string. May be null. Not require to be encoded</param>
        public InvoiceClient(string baseUri, string login, string password, string forwardedFor = default) : base(baseUri, @"V1/Invoice", login, password, forwardedFor)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="baseUri">Uri of the Web Api.</param>
        /// <param name="token">Authentification Token.</param>
        /// <param name="tokenExpiration">Expiration date of the Authentification Token.</param>
        /// <param name="forwardedFor">For as string. May be null. Not require to be encoded</param>
        public InvoiceClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = default) : base(baseUri, @"V1/Invoice", token, tokenExpiration, forwardedFor)
        {
        }
        #endregion

        public async Task<bool> AnyCurrentDueInvoice(Guid contractId, CancellationToken? cancellationToken = default)
        {
            // The response text is read as a JSON boolean, and the contract id is sent in the
            // default hyphenated Guid string form.
            return JsonSerializerExtended.Deserialize<bool>(await WebApiClient.Get("AnyCurrentDueInvoice", cancellationToken, contractId.ToString()));
        }

        /// <summary>
        /// The attribute raises a compiler warning at each call site that points callers to Search.
        /// </summary>
        [Obsolete("Use Search method instead")]
        public async Task<List<Invoice>> List(InvoiceSearchParameter invoiceSearchParameter, CancellationToken? cancellationToken = default)
        {
            // This uses System.Text.Json's JsonSerializer directly instead of
            // JsonSerializerExtended, so only that serializer's default options shape the result,
            // and a null response string makes it throw ArgumentNullException.
            return System.Text.Json.JsonSerializer.Deserialize<List<Invoice>>(await WebApiClient.Post("List", invoiceSearchParameter, cancellationToken));
        }

        public async Task<string> Search(InvoiceSearchParameter invoiceSearchParameter, CancellationToken? cancellationToken = default)
        {
            // The response text is returned without deserialization, which leaves the choice of
            // shape to parse to the caller.
            return await WebApiClient.Post("Search", invoiceSearchParameter, cancellationToken);
        }

        public async Task<List<Invoice>> ListFromContractId(Guid contractId, CancellationToken? cancellationToken = default)
        {
            // The action sent is ListForContract, not the method name, so renaming this method
            // leaves the request unchanged.
            return JsonSerializerExtended.Deserialize<List<Invoice>>(await WebApiClient.Get(@"ListForContract", cancellationToken, contractId.ToString()));
        }

        public async Task<KeyValuePair<int, List<Invoice>>> ListForManager(int skip, int take, InvoiceTypeEnum invoiceType, CancellationToken? cancellationToken = default)
        {
            // The skip and take values and the enum go as strings; the enum's ToString yields its
            // member name, such as the name of the chosen InvoiceTypeEnum value, not its number.
            return JsonSerializerExtended.Deserialize<KeyValuePair<int, List<Invoice>>>(await WebApiClient.Get("ListForManager", cancellationToken, skip.ToString(), take.ToString(), invoiceType.ToString()));
        }

        public async Task<KeyValuePair<int, List<Invoice>>> ListForManagerAndIsDued(int skip, int take, bool isDued, CancellationToken? cancellationToken = default)
        {
            // bool.ToString sends "True" or "False". The reply pairs an int with the page of
            // invoices, and this code does not interpret that int.
            return JsonSerializerExtended.Deserialize<KeyValuePair<int, List<Invoice>>>(await WebApiClient.Get("ListForManagerAndIsDued", cancellationToken, skip.ToString(), take.ToString(), isDued.ToString()));
        }

        public async Task<Document> GetDocument(int envoiceId, CancellationToken? cancellationToken = default)
        {
            return JsonSerializerExtended.Deserialize<Document>(await WebApiClient.Get("GetDocument", cancellationToken, envoiceId.ToString()));
        }

        public async Task<KeyValuePair<bool, string>> PayInvoice(Guid invoiceId, CancellationToken? cancellationToken = default)
        {
            // This is issued as a GET. The bool and string pair from the server is returned as
            // deserialized, without being checked here.
            return JsonSerializerExtended.Deserialize<KeyValuePair<bool, string>>(await WebApiClient.Get("PayInvoice", cancellationToken, invoiceId.ToString()));
        }

        public async Task<KeyValuePair<bool, string>> PayWebInvoice(Guid invoiceId, CancellationToken? cancellationToken = default)
        {
            return JsonSerializerExtended.Deserialize<KeyValuePair<bool, string>>(await WebApiClient.Get("PayWebInvoice", cancellationToken, invoiceId.ToString()));
        }

        public async Task<KeyValuePair<int, List<Invoice>>> ListIsDued(int skip, int take, CancellationToken? cancellationToken = default)
        {
            return JsonSerializerExtended.Deserialize<KeyValuePair<int, List<Invoice>>>(await WebApiClient.Get("ListIsDued", cancellationToken, skip.ToString(), take.ToString()));
        }

        public async Task<(byte[], string, string)> Export(InvoiceSearchParameter invoiceSearchParameter, CancellationToken? cancellationToken = default)
        {
            // PostFileContent's byte array and two strings are passed straight through to the
            // caller.
            return await WebApiClient.PostFileContent("Export", invoiceSearchParameter, cancellationToken);
        }

        public async Task<(byte[], string, string)> ExportMobilityCost(FenteVel.BusinessObject.BookingManagement.BookingSearchParameter bookingSearchParameter, CancellationToken? cancellationToken = default)
        {
            // The parameter type is fully qualified from the BookingManagement namespace, and it
            // is posted the same way as the invoice export.
            return await WebApiClient.PostFileContent("ExportMobilityCost", bookingSearchParameter, cancellationToken);
        }

        public async Task<bool> CreateInvoice(InvoiceCreateParameter invoiceCreateParameter, CancellationToken? cancellationToken = default)
        {
            return JsonSerializerExtended.Deserialize<bool>(await WebApiClient.Post("CreateInvoice", invoiceCreateParameter, cancellationToken));
        }

        public async Task<bool> ContractIsDued(Guid contractId, Guid personId, CancellationToken? cancellationToken = default)
        {
            return JsonSerializerExtended.Deserialize<bool>(await WebApiClient.Get("ContractIsDued", cancellationToken, contractId.ToString(), personId.ToString()));
        }

        public async Task<bool> AnyDueInvoiceForContract(Guid contractId, CancellationToken? cancellationToken = default)
        {
            return JsonSerializerExtended.Deserialize<bool>(await WebApiClient.Get("AnyDueInvoiceForContract", cancellationToken, contractId.ToString()));
        }

        public async Task<bool> SendFollowUpEmail(Guid invoiceId, Guid personId, CancellationToken? cancellationToken = default)
        {
            // Both ids are built into the action path with Guid's default format. The (object)
            // cast on null makes the call resolve to the Post overload that takes an object body.
            return JsonSerializerExtended.Deserialize<bool>(await WebApiClient.Post($"SendFollowUpEmail/{invoiceId}/{personId}", (object)null, cancellationToken));
        }
    }
}
