/*
 * Page model for recording one vehicle-view anomaly. It fixes the anomaly family to VehicleViews
 * for the base class and seeds the location from the inventory manager's pending new-anomaly
 * location. Confirmation is refused with a toast until the base class reports every required field
 * filled.
 */
using FenteVel.Entities;
using FenteVel.Mobile.Features.Inventory.Base;
using FenteVel.Mobile.Features.Inventory.Resources;
using DaldeZo.Library.Mobile.Navigation;

namespace FenteVel.Mobile.Features.Inventory.AddAnomaly
{
    public sealed class AddAnomalyPageViewModel : AddAnomalyPageViewModelBase
    {
        public int AnomalyCommentMaxLength { get; set; } = 200;
        
        public AddAnomalyPageViewModel(
            INavigationViewService navigationViewService, IDialogViewService dialogViewService, 
            Services.Api.ITypeAnomalyService typeAnomalyService, Managers.IInventoryManager inventoryManager)
            : base(navigationViewService, dialogViewService, 
                inventoryManager, typeAnomalyService, TypeAnomalyLocalization.VehicleViews)
        {
            AnomalyLocalization = InventoryManager.NewAnomalyLocalization;
        }

        public string IsBlockingInformationMessage
        {
            get
            {
                var inventoryType = InventoryManager.NewInventoryType;

                // Manager inventories get the manager-specific blocking warning, and every other
                // inventory type gets the general blocking text.
                return inventoryType == InventoryType.Manager
                    ? InventoryResources.WarningManagerDamageBlocking
                    : InventoryResources.IsBlockingInformationMessage;
            }
        }
        protected override System.Threading.Tasks.Task ConfirmAsync()
        {
            if(CanConfirm)
            {
                return base.ConfirmAsync();
            }

            // Incomplete input keeps the user on the page: the toast is shown and a finished task
            // is returned, so nothing is saved and no navigation happens.
            DialogViewService.ShowToast(InventoryResources.AddAnomaly_MissingField_Message);
            return System.Threading.Tasks.Task.CompletedTask;
        }
    }
}
