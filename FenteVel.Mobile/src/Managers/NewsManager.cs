/*
 * Reads the subscriber news of the organization on the person's default contract and caches it
 * through the memory storage service. Whenever the news state is stored, the content for the
 * current UI language is extracted. Updates refresh the person manager first, since the
 * organization comes from that data. IsRead and SetRead check and mark the cached news item
 * through the API.
 */
using System.Linq;
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Manager;

namespace FenteVel.Mobile.Managers
{
    public class NewsManager : StateReaderManagerBase<News>, INewsManager
    {
        private readonly IMemoryStorageDeviceService _memoryStorageDeviceService;
        private readonly INewsApiService _newsApiService;
        private readonly IPersonManager _personManager;

        public NewsManager(IMemoryStorageDeviceService memoryStorageDeviceService, IPersonManager personManager, INewsApiService newsApiService)
        {
            _memoryStorageDeviceService = memoryStorageDeviceService;
            _personManager = personManager;
            _newsApiService = newsApiService;
        }

        public string? NewsContentForCurrentLanguage { get; private set; }

        protected override State<News?>? InternalState
        {
            get => _memoryStorageDeviceService.GetNews();
            set
            {
                _memoryStorageDeviceService.SetNews(value);
                // Matches on the two-letter ISO code of CurrentUICulture, for example "fr", and
                // takes the first match; the result is null if none matches. It is recomputed only
                // on set, so a later culture change has no effect until the state is stored again.
                NewsContentForCurrentLanguage = value?.Value?.NewsLanguaguesList?.FirstOrDefault(x => x.Language?.Code == System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName)?.Content;
            }
        }

        public override async Task UpdateIfNeededAsync(bool forceUpdate = false)
        {
            // Person data is updated first so that GetStateFromApiAsync reads the current default
            // contract's organization.
            await _personManager.UpdateIfNeededAsync().ConfigureAwait(false);
            await base.UpdateIfNeededAsync(forceUpdate).ConfigureAwait(false);
        }

        public Task<bool> IsRead()
        {
            // With no news loaded, the news counts as read and no API call is made.
            return State?.Value != null ? _newsApiService.GetIsNewsRead(State.Value.Id) : Task.FromResult(true);
        }

        public async Task SetRead()
        {
            if (State?.Value != null)
            {
                await _newsApiService.SetNewsRead(State.Value.Id).ConfigureAwait(false);
            }
        }

        protected override Task<News?> GetStateFromApiAsync()
        {
            var currentOrganization = _personManager.State?.Value?.DefaultContract?.OrganizationId;
            // Without a default contract organization, the state becomes null instead of calling
            // the news API.
            if (currentOrganization == null)
            {
                return Task.FromResult<News?>(null);
            }

            return _newsApiService.GetNewsFromOrganization(currentOrganization.Value, Entities.NewsType.Subscriber);
        }
    }
}
