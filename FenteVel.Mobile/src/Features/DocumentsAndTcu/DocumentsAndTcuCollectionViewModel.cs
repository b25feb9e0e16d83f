/*
 * Lists the organisation's documents and opens one on tap. Both ways of building cells go through
 * one helper, which gives every cell its own command bound to that cell. Opening a privacy policy
 * entry that has no content, while the manager has a policy address, hands the work to the
 * manager. Any other document uses its own content or fetches it, writes it into the cache folder,
 * and opens the file with the launcher.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using FenteVel.Entities;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.IO;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Features.DocumentsAndTcu
{
    /// <summary>
    /// The documents of the organisation. Tapping one downloads it into the cache folder and
    /// opens it; the privacy policy entry, which has no content of its own, opens the policy.
    /// </summary>
    public class DocumentsAndTcuCollectionViewModel : CompleteCollectionViewModelBase<IDocumentsAndTcuManager, OrganizationDocumentation>
    {
        private readonly IFileService _fileService;
        private readonly IFileSystemDeviceService _fileSystemDeviceService;
        private readonly ILauncherDeviceService _launcherDeviceService;

        public DocumentsAndTcuCollectionViewModel(IDocumentsAndTcuManager documentsAndTcuManager, IFileService fileService,
            IFileSystemDeviceService fileSystemDeviceService, ILauncherDeviceService launcherDeviceService)
            : base(documentsAndTcuManager)
        {
            _fileService = fileService;
            _fileSystemDeviceService = fileSystemDeviceService;
            _launcherDeviceService = launcherDeviceService;
        }

        protected override List<CellViewModelBase> GetCellViewModels(IEnumerable<object> cells)
            => WithTapCommand(cells.Cast<OrganizationDocumentation>().ToCellViewModel<DocumentCellViewModel, OrganizationDocumentation>());

        protected override List<CellViewModelBase> GetCellViewModelsFromManager()
            => WithTapCommand(ListManager.StateList?.ToCellViewModel<DocumentCellViewModel, OrganizationDocumentation>());

        // The page's tap passes no parameter: each cell gets a command that opens its own document.
        private List<CellViewModelBase> WithTapCommand(List<CellViewModelBase> cells)
        {
            // The cast holds because the cells were built as DocumentCellViewModel. A null list is
            // returned unchanged.
            cells?.ForEach(cell => cell.TapCommand = CommandFactory.CreateCommand(() => OpenDocumentAsync((DocumentCellViewModel)cell)));
            return cells;
        }

        private async Task OpenDocumentAsync(DocumentCellViewModel documentCellViewModel)
        {
            var document = documentCellViewModel.Data;

            // All three conditions are needed. A policy entry with content of its own, or with no
            // policy address, falls through to the file path below.
            if (document.FileType == OrganizationFileType.DataProtectionPrivacyPolicy && document.Content == null && ListManager.HasPrivacyPolicyUrl)
            {
                await ListManager.OpenPrivacyPolicyFile();
                return;
            }

            // Content already on the document is reused; only missing content is fetched from the
            // manager.
            var content = document.Content ?? await ListManager.GetDocumentationContentAsync(document);
            // An empty or null name falls back to the id with a .pdf suffix. For example, id 42
            // gives 42.pdf in the cache folder.
            var filePath = Path.Combine(_fileSystemDeviceService.CacheDirectory, string.IsNullOrEmpty(document.Name) ? document.Id + ".pdf" : document.Name);

            await _fileService.WriteAllBytesAsync(filePath, content);
            await _launcherDeviceService.OpenAsync(filePath);
        }
    }
}
