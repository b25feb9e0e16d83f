using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Navigation;

namespace FenteVel.Mobile.Features.Carpooling
{
    /// <summary>
    /// The carpool requests of the user that are still to come.
    /// </summary>
    public class NextCarpoolRequestsCollectionViewModel : CarpoolRequestsCollectionViewModel<INextCarpoolRequestsManager>
    {
        public NextCarpoolRequestsCollectionViewModel(
            INextCarpoolRequestsManager carpoolRequestsManager,
            INavigationViewService navigationViewService,
            IDialogViewService dialogViewService) : base(carpoolRequestsManager, navigationViewService, dialogViewService)
        {
        }
    }
}
