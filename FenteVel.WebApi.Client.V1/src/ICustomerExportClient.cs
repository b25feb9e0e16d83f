/*
 * Declares the asynchronous client contract for customer export files: generating exports, listing
 * them as a string, fetching a file, deleting one and reading a bool export result. GetFile
 * returns the file's bytes, content type and name as one tuple. Both report generators take the
 * year and the month as short values.
 */
using DaldeZo.Library.WebApi.Client;

using System;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.WebApi.Client.V1
{
    public interface ICustomerExportClient : IBaseClient
    {
        public Task GenerateExportsForCurrentCustomer(CancellationToken? cancellationToken = null);

        public Task<string> ListExports(CancellationToken? cancellationToken = null);

        Task<(byte[] fileContents, string contentType, string fileName)> GetFile(Guid fileId, CancellationToken? cancellationToken = null);

        Task GenerattalraLorCostReport(short year, short month, CancellationToken? cancellationToken = null);

        Task GenerateAccountingExport(short year, short month, CancellationToken? cancellationToken = null);
        Task Delete(Guid fileId, CancellationToken? cancellationToken = null);

        Task<bool> GetExportResult(CancellationToken? cancellationToken = default);

    }
}
