/*
 * Specializes the generic carpool request list view model for the assisted carpool request
 * manager. It passes the manager, navigation and dialog services unchanged to the base class and
 * adds no behavior of its own.
 */
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Navigation;

namespace FenteVel.Mobile.Features.Carpooling.CarpoolRequestsListing
{
    public class AssistedCarpoolRequestsCollectionViewModel : CarpoolRequestsCollectionViewModel<IAssistedCarpoolRequestsManager>
    {
        public AssistedCarpoolRequestsCollectionViewModel(IAssistedCarpoolRequestsManager carpoolRequestsManager, INavigationViewService navigationViewService, IDialogViewService dialogViewService) 
            : base(carpoolRequestsManager, navigationViewService, dialogViewService)
        {
        }
    }
}
