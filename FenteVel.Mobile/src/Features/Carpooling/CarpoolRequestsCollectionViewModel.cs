/*
 * Shows carpool requests as cells built from a list manager's state. The base class asks for cells
 * in one of two ways: from raw items, or straight from the manager's state list. Both ways wrap
 * each booking in a request cell that shares the single tap command. A tap pushes the detail page
 * with the booking. The delete command first checks whether the cell allows cancelling, then shows
 * a confirmation popup, and reloads the list only when that popup returns true.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.BusinessObject.BookingManagement;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Features.Carpooling
{
    /// <summary>
    /// A list of carpool requests read through a list manager; the manager type chooses which
    /// requests (next, previous, made for others). A tap opens the request, a swipe cancels it.
    /// </summary>
    public abstract class CarpoolRequestsCollectionViewModel<TManager> : CompleteCollectionViewModelBase<TManager, CarpoolingBooking>
        where TManager : IListStateReaderManager<CarpoolingBooking>
    {
        private readonly IDialogViewService _dialogViewService;
        private readonly INavigationViewService _navigationViewService;
        private readonly ICommand _carpoolRequestTapCommand;

        protected CarpoolRequestsCollectionViewModel(TManager carpoolRequestsManager, INavigationViewService navigationViewService, IDialogViewService dialogViewService)
            : base(carpoolRequestsManager)
        {
            _navigationViewService = navigationViewService;
            _dialogViewService = dialogViewService;

            // One tap command instance is shared by every cell; each call receives the tapped cell
            // as its parameter.
            _carpoolRequestTapCommand = CommandFactory.CreateCommand<CarpoolRequestCellViewModel>(OpenCarpoolRequestAsync);
            DeleteCarpoolRequestCommand = CommandFactory.CreateCommand<CarpoolRequestCellViewModel>(CancelCarpoolRequestAsync);
        }

        public ICommand DeleteCarpoolRequestCommand { get; }

        protected override List<CellViewModelBase> GetCellViewModels(IEnumerable<object> cells)
            => cells.Cast<CarpoolingBooking>().ToCellViewModel<CarpoolRequestCellViewModel, CarpoolingBooking>(_carpoolRequestTapCommand);

        /// <summary>
        /// When the manager has no state list yet, the null-conditional makes this return null
        /// rather than an empty list.
        /// </summary>
        protected override List<CellViewModelBase> GetCellViewModelsFromManager()
            => ListManager.StateList?.ToCellViewModel<CarpoolRequestCellViewModel, CarpoolingBooking>(_carpoolRequestTapCommand);

        private async Task CancelCarpoolRequestAsync(CarpoolRequestCellViewModel carpoolRequestCellViewModel)
        {
            // Cells that cannot be cancelled ignore the swipe and show no popup.
            if (!carpoolRequestCellViewModel.CanCancelCarpoolRequest)
            {
                return;
            }

            // The popup receives the booking and returns a bool. Only true reloads the items;
            // false or a dismissal leaves the list as it was.
            if (await _dialogViewService.ShowPopupAsync<CarpoolingBooking, bool>("CancelCarpoolRequest", carpoolRequestCellViewModel.Data))
            {
                await RefreshItemsAsync(true);
            }
        }

        private Task OpenCarpoolRequestAsync(CarpoolRequestCellViewModel carpoolRequestCellViewModel)
        {
            return _navigationViewService.PushAsync("CarpoolDetail", true, carpoolRequestCellViewModel.Data);
        }
    }
}
