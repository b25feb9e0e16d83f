/*
 * Keeps the current organization's document list in memory storage and handles the
 * terms-of-service and privacy-policy files. The base class loads the list page by page with a
 * skip offset. The first page resolves the organization from the person's default contract and
 * fetches the privacy-policy URL; when that URL is set, server privacy-policy documents are
 * replaced by one placeholder entry. Terms-of-service content is fetched by site and organization,
 * cached as a PDF in the cache directory and opened with the device launcher, while the
 * privacy-policy file is downloaded again on every open. A person-state subscription, removed on
 * dispose, forces a reload when the default organization changes.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.IO;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Model;
using DaldeZo.Library.Mobile.Model.Collections;
using DaldeZo.Library.WebApi.Client;
using Wheeler.Entities;
using Microsoft.Extensions.Configuration;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace FenteVel.Mobile.Managers
{
    public class DocumentsAndTcuManager : ListStateReaderManagerBase<OrganizationDocumentation>, IDocumentsAndTcuManager
    {
        private const string PrivacyPolicyFileName = "PrivacyPolicy.pdf";
        private const string TosFileName = "ToS.pdf";
        private readonly AuthenticationApiService _authenticationApiService;
        private readonly IConfiguration _configuration;
        private readonly IFileService _fileService;
        private readonly IFileSystemDeviceService _fileSystemDeviceService;
        private readonly ILauncherDeviceService _launcherDeviceService;
        private readonly IMemoryStorageDeviceService _memoryStorageDeviceService;
        private readonly IOrganizationApiService _organizationApiService;
        private readonly IPersonManager _personManager;
        private readonly ISigninApiService _signinApiService;
        private readonly ISiteApiService _siteApiService;
        /// <summary>
        /// Set only when the first page (skip 0) loads and reused for later pages. OnPersonUpdated
        /// compares against it to detect that the default contract's organization has changed.
        /// </summary>
        private Guid? _organizationId;

        public DocumentsAndTcuManager(IMemoryStorageDeviceService memoryStorageDeviceService,
            IOrganizationApiService organizationApiService, IPersonManager personManager,
            ISigninApiService signinApiService, IFileSystemDeviceService fileSystemDeviceService,
            IFileService fileService, ILauncherDeviceService launcherDeviceService, ISiteApiService siteApiService,
            IConfiguration configuration, AuthenticationApiService authenticationApiService)
        {
            _memoryStorageDeviceService = memoryStorageDeviceService;
            _organizationApiService = organizationApiService;
            _personManager = personManager;
            _signinApiService = signinApiService;
            _fileSystemDeviceService = fileSystemDeviceService;
            _fileService = fileService;
            _launcherDeviceService = launcherDeviceService;
            _siteApiService = siteApiService;
            _configuration = configuration;
            _authenticationApiService = authenticationApiService;

            // The handler is detached in DisposeManagedResources; while attached, the person
            // manager's event holds a reference to this instance.
            _personManager.StateUpdated += OnPersonUpdated;
        }

        /// <summary>
        /// True only when the URL fetched during the last first-page load is non-blank; it decides
        /// whether server privacy-policy documents are swapped for the placeholder entry.
        /// </summary>
        public bool HasPrivacyPolicyUrl => !string.IsNullOrWhiteSpace(PrivacyPolicyUrl);

        public string PrivacyPolicyUrl { get; private set; }

        /// <summary>
        /// Reads and writes go straight to the memory storage service, so the cached list is kept
        /// there rather than in a field of this manager.
        /// </summary>
        protected override State<PartialList<OrganizationDocumentation>> InternalState
        {
            get => _memoryStorageDeviceService.GetOrganizationDocuments();
            set => _memoryStorageDeviceService.SetOrganizationDocuments(value);
        }

        private string TosFilePath => Path.Combine(_fileSystemDeviceService.CacheDirectory, TosFileName);

        public async Task AcceptTermsOfService()
        {
            await _authenticationApiService.AcceptTos();
            // The local flag is set only when a person is loaded, so UserHasToAcceptTermsOfService
            // then returns false without another request.
            if (_personManager.State.Value != null)
            {
                _personManager.State.Value.AcceptedTos = true;
            }
        }

        public Task<byte[]> GetDocumentationContentAsync(OrganizationDocumentation organizationDocumentationDocumentation)
        {
            return _organizationApiService
                .GetDocumentationContentAsync(organizationDocumentationDocumentation);
        }

        public async Task OpenPrivacyPolicyFile()
        {
            // Any previous copy is deleted and the file is downloaded from the front URL on each
            // call, whereas the ToS file is reused once it is cached.
            var privacyPolicyFilePath = Path.Combine(_fileSystemDeviceService.CacheDirectory, PrivacyPolicyFileName);
            if (_fileService.Exists(privacyPolicyFilePath))
            {
                _fileService.Delete(privacyPolicyFilePath);
            }
            var fileContent = await _siteApiService.GetPrivacyPolicyFileFromCustomerUrl(_configuration.GetFenteVelFrontUrl());
            await _fileService.WriteAllBytesAsync(privacyPolicyFilePath, fileContent);
            await _launcherDeviceService.OpenAsync(privacyPolicyFilePath);
        }

        public async Task OpenTermsOfServiceFile()
        {
            // The API is called only when no cached copy exists; UserHasToAcceptTermsOfService
            // also writes this path whenever it finds content to accept.
            if (!_fileService.Exists(TosFilePath))
            {
                var fileContent = await GetTosFileContentFromApi();
                await _fileService.WriteAllBytesAsync(TosFilePath, fileContent);
            }

            await _launcherDeviceService.OpenAsync(TosFilePath);
        }

        /// <summary>
        /// Throws when no person is loaded. Returns false when the person has already accepted, or
        /// when the server has no ToS (a 404 gives null) or sends empty content. Otherwise it
        /// caches the file before returning true, so that OpenTermsOfServiceFile can open it
        /// without fetching it again.
        /// </summary>
        public async Task<bool> UserHasToAcceptTermsOfService()
        {
            if (_personManager.State.Value == null)
            {
                throw new InvalidOperationException("Person must be not null to perform operation");
            }

            if (_personManager.State.Value.AcceptedTos)
            {
                return false;
            }

            var fileContent = await GetTosFileContentFromApi();
            if (fileContent == null || fileContent.Length == 0)
            {
                return false;
            }

            await _fileService.WriteAllBytesAsync(TosFilePath, fileContent);

            return true;
        }

        protected override void DisposeManagedResources()
        {
            _personManager.StateUpdated -= OnPersonUpdated;
        }

        protected override async Task<PartialList<OrganizationDocumentation>> GetPartialStateFromApiAsync(int skip)
        {
            // Only the first page refreshes the organization, the person and the privacy-policy
            // URL, so every later page of the same load uses the same organization.
            if (skip == 0)
            {
                _organizationId = _personManager.State?.Value?.DefaultContract?.OrganizationId;
                await _personManager.UpdateIfNeededAsync();
                PrivacyPolicyUrl = _organizationId != null ? await _organizationApiService.GetPrivacyPolicyUrl(_organizationId.Value) : null;
            }

            // With no organization there is nothing to query, and null is returned instead of an
            // empty list.
            if (_organizationId == null)
            {
                return null;
            }

            // A null API result becomes an empty list so that the filtering and count below still
            // work.
            var organizationDocuments = await _organizationApiService.GetCurrentDocumentationAsync(_organizationId.Value) ?? new PartialList<OrganizationDocumentation>(0, new());

            if (HasPrivacyPolicyUrl)
            {
                // ToArray takes a snapshot, so removing items does not change the sequence being
                // enumerated.
                foreach (var organizationDocument in organizationDocuments.Where(d => d.FileType == Entities.OrganizationFileType.DataProtectionPrivacyPolicy).ToArray())
                {
                    organizationDocuments.Remove(organizationDocument);
                }

                // The placeholder has only its FileType set, stands for the URL-based policy, and
                // is appended to the first page only so that it appears once across pages.
                if (skip == 0)
                {
                    organizationDocuments.Insert(new OrganizationDocumentation()
                    {
                        FileType = Entities.OrganizationFileType.DataProtectionPrivacyPolicy,
                    }, organizationDocuments.Count);
                }
            }

            // The count is taken after the edits. For example, with a URL set and skip 0, three
            // server documents of which one is a privacy policy become 3 − 1 + 1 = 3, so
            // TotalCount is 3.
            organizationDocuments.TotalCount = organizationDocuments.Count;

            return organizationDocuments;
        }

        /// <summary>
        /// Needs both the organization and the site of the person. A 404 is mapped to null, meaning
        /// no ToS exists, and any other WebApiException propagates to the caller.
        /// </summary>
        private async Task<byte[]> GetTosFileContentFromApi()
        {
            var organizationId = _personManager.State?.Value?.DefaultContract?.OrganizationId;
            var siteId = _personManager.State?.Value?.Site.Id;
            if (organizationId == null || siteId == null)
            {
                throw new InvalidOperationException($"Person must be not null and have siteId and organizationId to perform operation");
            }

            try
            {
                var fileContent = await _signinApiService.GetToSFile(siteId.Value, organizationId.Value);
                return fileContent;
            }
            catch (WebApiException exception)
            {
                if (exception.StatusCode == HttpStatusCode.NotFound)
                {
                    return null;
                }
                throw;
            }
        }

        private void OnPersonUpdated()
        {
            // Any difference triggers a forced reload, including a change from null to an id or
            // from an id to null. The reload is fire-and-forget so that the event handler does not
            // wait for it.
            if (_organizationId != _personManager.State.Value?.DefaultContract?.OrganizationId)
            {
                UpdateIfNeededAsync(true).SafeFireAndForget();
            }
        }
    }
}
