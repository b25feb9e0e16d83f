/*
 * Base for invoice lists that can also open an invoice's document, kept as a local file.
 * GetInvoiceDocumentPath looks in the files manager first and downloads through the invoice API
 * only when no file is stored for that id.
 */
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Managers.Files;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Model.Collections;

namespace FenteVel.Mobile.Managers;

public abstract class InvoicesManager : ListStateReaderManagerBase<Invoice>, IInvoicesManager
{
    private readonly IFilesManager _filesManager;
    
    protected InvoicesManager(IInvoiceApiService invoiceApiService, IFilesManager filesManager)
    {
        InvoiceApiService = invoiceApiService;
        _filesManager = filesManager;
    }
    
    protected IInvoiceApiService InvoiceApiService { get; }

    public async Task<string> GetInvoiceDocumentPath(int eInvoiceId)
    {
        // The invoice id, as text, is the file key, so a second request for the same invoice
        // reuses the stored file.
        var reference = _filesManager.Get(FileType.Invoice, eInvoiceId.ToString());
        
        if (reference is null)
        {
            var document = await InvoiceApiService.GetInvoiceDocument(eInvoiceId).ConfigureAwait(false);
            // The downloaded document is stored under its own file name, and the path of the new
            // reference is returned.
            reference = await _filesManager.AddAsync(FileType.Invoice, eInvoiceId.ToString(), document.FileName, document.File);
        }

        return reference.Path;
    }
}
