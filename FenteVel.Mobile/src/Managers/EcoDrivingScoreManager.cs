/*
 * Caches the current average score from the eco-driving API as a nullable int in memory storage,
 * loaded through the base state reader. GetEFleetCurrentAverage calls the API directly and stores
 * nothing.
 */
using FenteVel.Mobile.Services.Api;
using FenteVel.Mobile.Helpers;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Manager;
using System.Threading.Tasks;

namespace FenteVel.Mobile.Managers
{
    public class EcoDrivingScoreManager : StateReaderManagerBase<int?>, IEcoDrivingScoreManager
    {
        private readonly IEcoDrivingScoreApiService _ecoDrivingScoreApiService;
        private readonly IMemoryStorageDeviceService _memoryStorageDeviceService;

        public EcoDrivingScoreManager(IMemoryStorageDeviceService memoryStorageDeviceService, IEcoDrivingScoreApiService ecoDrivingScoreApiService)
        {
            _memoryStorageDeviceService = memoryStorageDeviceService;
            _ecoDrivingScoreApiService = ecoDrivingScoreApiService;
        }

        protected override State<int?> InternalState
        {
            get => _memoryStorageDeviceService.GetEcoDrivingScore();
            set => _memoryStorageDeviceService.SetEcoDrivingScore(value);
        }

        /// <summary>
        /// Bypasses InternalState, so each call goes to the API and the result is not cached.
        /// </summary>
        public Task<int?> GetEFleetCurrentAverage()
        {
            return _ecoDrivingScoreApiService.GetEFleetCurrentAverage();
        }

        protected override Task<int?> GetStateFromApiAsync()
        {
            return _ecoDrivingScoreApiService.GetCurrentAverage();
        }
    }
}
