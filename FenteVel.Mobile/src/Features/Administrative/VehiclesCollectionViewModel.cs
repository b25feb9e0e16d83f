/*
 * Lists vehicles page by page from the vehicle API, filtered by SearchValue, and wraps each one in
 * an AdministrativeVehicleCellObservable. Tapping a cell opens the AdministrativeVehicle modal for
 * that cell's vehicle.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DaldeZo.Library.Mobile.Command;

namespace FenteVel.Mobile.Features.Administrative
{
    using FenteVel.BusinessObject;
    using FenteVel.Mobile.Features.Administrative.Vehicle;
    using FenteVel.Mobile.Services.Api;
    using DaldeZo.Library.Mobile.Navigation;
    using DaldeZo.Library.Mobile.NewViewModel;

    public class VehiclesCollectionViewModel : PaginatedCollectionViewModelBase
    {
        private readonly INavigationViewService _navigationViewService;
        private readonly IVehicleApiService _vehicleApiService;

        public VehiclesCollectionViewModel(
            IVehicleApiService vehicleApiService,
            INavigationViewService navigationViewService) {
            _vehicleApiService = vehicleApiService;
            _navigationViewService = navigationViewService;
            TapCommand = CommandFactory.CreateCommand<AdministrativeVehicleCellObservable>(GoToVehicleDetailAsync);
        }

        /// <summary>
        /// Read at each fetch and raises no change notification, so a new search value takes effect
        /// the next time items are retrieved.
        /// </summary>
        public string SearchValue { get; set; }

        protected override ICommand TapCommand { get; }

        protected override async Task<IEnumerable<ICellObservable>> RetrieveInitialCollectionItemsAsync() {
            // The first page starts at offset 0; a null API result is passed on as a null
            // collection.
            return (await _vehicleApiService.SearchAsync(0, SearchValue))?.Select(ToObservableCell);
        }

        protected override async Task<IEnumerable<ICellObservable>> RetrieveNextCollectionItemsAsync() {
            // The offset is the number of items already loaded, so after 20 items the next request
            // starts at offset 20.
            return (await _vehicleApiService.SearchAsync(ItemsSource.Count, SearchValue)).Select(ToObservableCell);
        }

        private Task GoToVehicleDetailAsync(AdministrativeVehicleCellObservable administrativeVehicleCellObservable) {
            return _navigationViewService.PushModalAsync(
                "AdministrativeVehicle",
                true,
                administrativeVehicleCellObservable.Vehicle);
        }

        private AdministrativeVehicleCellObservable ToObservableCell(VehicleBase businessObject) {
            return new AdministrativeVehicleCellObservable(businessObject);
        }
    }
}
