/*
 * Lists the user's paid invoices page by page. Each page comes from the invoice API's paid-invoice
 * call at the given skip offset. The list state is not held in the manager but in the memory
 * storage service's paid-invoices slot, read and written through InternalState.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers.Files;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Model.Collections;
using System.Threading.Tasks;

namespace FenteVel.Mobile.Managers
{
    public class PaidInvoicesManager : InvoicesManager, IPaidInvoicesManager
    {
        private readonly IMemoryStorageDeviceService _memoryStorageDeviceService;

        public PaidInvoicesManager(IInvoiceApiService invoiceApiService, IFilesManager filesManager, IMemoryStorageDeviceService memoryStorageDeviceService) : base(invoiceApiService, filesManager)
        {        
            _memoryStorageDeviceService = memoryStorageDeviceService;
        }

        protected override State<PartialList<Invoice>> InternalState
        {
            get => _memoryStorageDeviceService.GetPaidInvoices();
            set => _memoryStorageDeviceService.SetPaidInvoices(value);
        }

        protected override Task<PartialList<Invoice>> GetPartialStateFromApiAsync(int skip)
        {
            // No take value is passed here, so the page size is decided by the API service.
            return InvoiceApiService.GetPaidInvoicesAsync(skip);
        }
    }
}
