/*
 * Hosts the documents collection as a registered sub view model and pops the modal on back.
 */
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Features.DocumentsAndTcu
{
    /// <summary>
    /// The documents and terms of use page of the account.
    /// </summary>
    public class DocumentsAndTcuPageViewModel : PageViewModelBase
    {
        public DocumentsAndTcuPageViewModel(INavigationViewService navigationViewService, DocumentsAndTcuCollectionViewModel documentsAndTcuCollectionViewModel)
        {
            DocumentsAndTcuCollectionViewModel = documentsAndTcuCollectionViewModel;
            // Registering the collection ties it to this page, so the page's own lifecycle reaches
            // the list.
            RegisterSubViewModels(DocumentsAndTcuCollectionViewModel);

            // The page is shown as a modal, so back closes the modal rather than popping a page.
            BackCommand = CommandFactory.CreateCommand(() => navigationViewService.PopModalAsync());
        }

        public DocumentsAndTcuCollectionViewModel DocumentsAndTcuCollectionViewModel { get; }
    }
}
