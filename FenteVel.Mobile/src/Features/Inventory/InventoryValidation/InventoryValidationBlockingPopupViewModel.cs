using System;
using System.Threading.Tasks;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;
using DaldeZo.Library.WebApi.Client;

namespace FenteVel.Mobile.Features.Inventory.InventoryValidation
{
    /// <summary>
    /// Warns that a blocking anomaly ends the booking, and sends the inventory on validation. For
    /// a key cabinet booking the key must first be put back with the PIN code: while the server
    /// refuses the inventory, ImpossibleToSubmitNewInventory is raised and the popup stays open.
    /// </summary>
    public class InventoryValidationBlockingPopupViewModel : PopupViewModelBase
    {
        private readonly IInventoryManager _inventoryManager;
        private bool _isSubmittingInventory;

        public InventoryValidationBlockingPopupViewModel(IDialogViewService dialogViewService, IInventoryManager inventoryManager)
            : base(dialogViewService)
        {
            _inventoryManager = inventoryManager;

            IsKeyCabinet = _inventoryManager.NewInventoryBooking.IsKeyCabinet();
            KeyCabinetPinCode = _inventoryManager.NewInventoryBooking?.PinCode;

            ValidateCommand = CommandFactory.CreateCommand(SubmitInventoryAsync);
        }

        public event Action ImpossibleToSubmitNewInventory;

        public bool IsKeyCabinet { get; }

        public bool IsSubmittingInventory
        {
            get => _isSubmittingInventory;
            private set => Set(ref _isSubmittingInventory, value);
        }

        public string KeyCabinetPinCode { get; }

        private async Task SubmitInventoryAsync()
        {
            try
            {
                IsSubmittingInventory = true;
                await _inventoryManager.SubmitNewInventoryAsync();
            }
            catch (WebApiException) when (IsKeyCabinet)
            {
                ImpossibleToSubmitNewInventory?.Invoke();
                return;
            }
            finally
            {
                IsSubmittingInventory = false;
            }

            await DefaultValidateAsync();
        }
    }
}
