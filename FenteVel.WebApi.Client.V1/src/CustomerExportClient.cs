/*
 * Wraps the customer-export endpoints under "V1/CustomerExport". Its methods start export
 * generation, list exports, download or delete one file by id, and read an export result flag. The
 * generation calls return nothing beyond completion of the request, so any output must be fetched
 * afterwards through ListExports or GetFile.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DaldeZo.Library.WebApi.Client;

namespace FenteVel.WebApi.Client.V1
{
    /// <inheritdoc cref="ICustomerExportClient"/>
    public class CustomerExportClient : BaseClient, ICustomerExportClient
    {
        /// <inheritdoc cref="BaseClient"/>
        public CustomerExportClient(string baseUri, string login, string password, string forwardedFor = null) : base(baseUri, "V1/CustomerExport", login, password, forwardedFor)
        {
        }

        /// <inheritdoc cref="BaseClient"/>
        public CustomerExportClient(string baseUri, string token, DateTime tokenExpiration, string forwardedFor = null) : base(baseUri, "V1/CustomerExport", token, tokenExpiration, forwardedFor)
        {
        }

        /// <inheritdoc cref="CustomerExportClient"/>
        public async Task GenerateExportsForCurrentCustomer(CancellationToken? cancellationToken = null)
        {
            // Posts with a null body; the reply is discarded.
            await WebApiClient.Post(nameof(GenerateExportsForCurrentCustomer), null, cancellationToken);
        }

        /// <inheritdoc cref="CustomerExportClient"/>
        public async Task<string> ListExports(CancellationToken? cancellationToken = null)
        {
            // Also a POST with a null body, but here the reply text is returned raw, without
            // deserialization.
            return await WebApiClient.Post(nameof(ListExports), null, cancellationToken);
        }

        /// <inheritdoc cref="CustomerExportClient"/>
        public async Task<(byte[], string, string)> GetFile(Guid fileId, CancellationToken? cancellationToken = null)
        {
            // Uses GetFileContent instead of Get and hands its three-part tuple straight to the
            // caller: the bytes plus two strings.
            return await WebApiClient.GetFileContent(nameof(GetFile), cancellationToken, fileId.ToString());
        }

        /// <inheritdoc cref="CustomerExportClient"/>
        public async Task GenerattalraLorCostReport(short year, short month, CancellationToken? cancellationToken = null)
        {
            // Year then month are sent as plain decimal text, so month 3 goes as "3", not "03".
            await WebApiClient.Get(nameof(GenerattalraLorCostReport), cancellationToken, year.ToString(), month.ToString());
        }

        /// <inheritdoc cref="CustomerExportClient"/>
        public async Task GenerateAccountingExport(short year, short month, CancellationToken? cancellationToken = null)
        {
            // Same arguments and order as GenerattalraLorCostReport, sent to a separate action.
            await WebApiClient.Get(nameof(GenerateAccountingExport), cancellationToken, year.ToString(), month.ToString());
        }

        /// <inheritdoc cref="CustomerExportClient"/>
        public async Task Delete(Guid fileId, CancellationToken? cancellationToken = null)
        {
            await WebApiClient.Delete(nameof(Delete), cancellationToken, fileId.ToString());
        }

        /// <inheritdoc cref="CustomerExportClient"/>
        public async Task<bool> GetExportResult(CancellationToken? cancellationToken = null)
        {
            // Takes no argument and reads the reply as one bool.
            string content = await WebApiClient.Get(nameof(GetExportResult), cancellationToken);
            return content.Deserialize<bool>();
        }
    }
}
