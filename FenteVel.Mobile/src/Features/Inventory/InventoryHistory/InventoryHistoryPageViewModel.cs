/*
 * Fills the history sheet of the vehicle under inventory. At initialization it hands the manager's
 * current vehicle to the options sub view model, then builds cells for the new anomalies (flagged
 * true) and the earlier ones (flagged false). Finally it raises Vehicle so the bindings read the
 * manager again. Back pops within the modal stack.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Features.Inventory.Anomaly;
using FenteVel.Mobile.Features.Vehicle.Options;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Features.Inventory.InventoryHistory
{
    /// <summary>
    /// The history sheet of the vehicle being inspected: its options, the anomalies declared in
    /// this inventory and the earlier ones.
    /// </summary>
    public class InventoryHistoryPageViewModel : PageViewModelBase
    {
        private readonly IInventoryManager _inventoryManager;
        private readonly INavigationViewService _navigationViewService;
        private List<AnomalyCellViewModel> _newAnomalies;
        private List<AnomalyCellViewModel> _oldAnomalies;

        public InventoryHistoryPageViewModel(INavigationViewService navigationViewService, IInventoryManager inventoryManager, VehicleOptionsViewModel vehicleOptionsViewModel)
        {
            _navigationViewService = navigationViewService;
            _inventoryManager = inventoryManager;
            VehicleOptionsViewModel = vehicleOptionsViewModel;
            RegisterSubViewModels(VehicleOptionsViewModel);

            BackCommand = CommandFactory.CreateCommand(() => navigationViewService.PopInModalAsync());
        }

        public List<AnomalyCellViewModel> NewAnomalies
        {
            get => _newAnomalies;
            private set => Set(ref _newAnomalies, value);
        }

        public List<AnomalyCellViewModel> OldAnomalies
        {
            get => _oldAnomalies;
            private set => Set(ref _oldAnomalies, value);
        }

        /// <summary>
        /// Read from the manager on every get, so it reflects the inventory at the moment of
        /// reading.
        /// </summary>
        public VehicleBase Vehicle => _inventoryManager.CurrentInventoryVehicle();

        public VehicleOptionsViewModel VehicleOptionsViewModel { get; }

        protected override Task InitializeAsync()
        {
            // Set before the lists are built, so the options sub view model already has its
            // vehicle when the page shows.
            VehicleOptionsViewModel.Vehicle = Vehicle;
            // A null list on the manager leaves the property null rather than empty.
            NewAnomalies = _inventoryManager.NewAnomalies?.Select(anomaly => new AnomalyCellViewModel(_navigationViewService, anomaly, true)).ToList();
            OldAnomalies = _inventoryManager.OldAnomalies?.Select(anomaly => new AnomalyCellViewModel(_navigationViewService, anomaly, false)).ToList();
            // Vehicle has no setter to raise it, so the change is announced here.
            RaisePropertyChanged(nameof(Vehicle));

            return Task.CompletedTask;
        }
    }
}
