/*
 * Lists unpaid invoices page by page from the invoice API, keeps them in memory storage, and pays
 * one invoice by id. Listing and file handling come from InvoicesManager, and a successful payment
 * triggers a refresh of this list.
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
    public class UnpaidInvoicesManager : InvoicesManager, IUnpaidInvoicesManager
    {
        private readonly IMemoryStorageDeviceService _memoryStorageDeviceService;

        public UnpaidInvoicesManager(IInvoiceApiService invoiceApiService, IFilesManager filesManager, IMemoryStorageDeviceService memoryStorageDeviceService) : base(invoiceApiService, filesManager)
        {
            _memoryStorageDeviceService = memoryStorageDeviceService;
        }

        protected override State<PartialList<Invoice>> InternalState
        {
            // The list lives in memory storage, not in this instance.
            get => _memoryStorageDeviceService.GetUnpaidInvoices();
            set => _memoryStorageDeviceService.SetUnpaidInvoices(value);
        }

        /// <summary>
        /// A paid invoice leaves the unpaid list, which is read again from its first page. A payment
        /// the server refuses throws with the server's message and changes nothing.
        /// </summary>
        public async Task PayInvoiceAsync(Guid invoiceId)
        {
            KeyValuePair<bool, string> result = await InvoiceApiService.PayInvoiceAsync(invoiceId).ConfigureAwait(false);

            // Key tells whether the payment succeeded, and Value carries the message given to the
            // BusinessException.
            if (!result.Key)
                throw new Exceptions.BusinessException(i18n.AppResources.GlobalErrorTitle, result.Value);

            // Reached only after a successful payment.
            await UpdateIfNeededAsync(true).ConfigureAwait(false);
        }

        protected override Task<PartialList<Invoice>> GetPartialStateFromApiAsync(int skip)
        {
            // Only skip is passed; the page size is left to the invoice API service.
            return InvoiceApiService.GetUnpaidInvoicesAsync(skip);
        }
    }
}
