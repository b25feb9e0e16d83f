/*
 * Provides the customer state reader for StateReaderManagerBase. The state is stored through the
 * memory storage device service, stays valid for the short cache period, and is loaded from the
 * site API.
 */
using System.Threading.Tasks;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Manager;

namespace FenteVel.Mobile.Managers
{
    public class CustomerManager : StateReaderManagerBase<Pantheon.BusinessObject.Customer>, ICustomerManager
    {
        private readonly IMemoryStorageDeviceService _memoryStorageDeviceService;
        private readonly ISiteApiService _siteApiService;

        public CustomerManager(ISiteApiService siteApiService, IMemoryStorageDeviceService memoryStorageDeviceService)
        {
            _siteApiService = siteApiService;
            _memoryStorageDeviceService = memoryStorageDeviceService;
        }

        /// <summary>
        /// No field holds the state. Every read and write goes through the memory storage service.
        /// </summary>
        protected override DaldeZo.Library.Mobile.Manager.State<Pantheon.BusinessObject.Customer> InternalState
        {
            get => _memoryStorageDeviceService.GetCustomer();
            set => _memoryStorageDeviceService.SetCustomer(value);
        }

        /// <summary>
        /// The short period from CacheValidityPeriods, shared by name with any other manager that
        /// uses it.
        /// </summary>
        protected override System.TimeSpan ValidityPeriod => Helpers.CacheValidityPeriods.Short;

        protected override Task<Pantheon.BusinessObject.Customer> GetStateFromApiAsync()
        {
            return _siteApiService.GetCustomerAsync();
        }
    }
}
