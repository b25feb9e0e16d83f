/*
 * Binds the generic carpool requests collection view model to the previous-requests manager,
 * passing the manager, navigation and dialog services straight to the base class and adding
 * nothing else.
 */
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Navigation;

namespace FenteVel.Mobile.Features.Carpooling
{
    public class PreviousCarpoolRequestsCollectionViewModel : CarpoolRequestsCollectionViewModel<IPreviousCarpoolRequestsManager>
    {
        public PreviousCarpoolRequestsCollectionViewModel(
            IPreviousCarpoolRequestsManager carpoolRequestsManager,
            INavigationViewService navigationViewService,
            IDialogViewService dialogViewService) : base(carpoolRequestsManager, navigationViewService, dialogViewService)
        {

        }
    }
}
