/*
 * Confirms the inventory in a popup. The validate command is enabled only while the risk box is
 * ticked, and the setter re-evaluates it on every change. Submitting shows a busy state, sends the
 * inventory through the manager, and closes the popup as validated only after a successful send.
 */
using System.Threading.Tasks;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Features.Inventory.InventoryValidation
{
    /// <summary>
    /// Sends the inventory once the user has recognized the risk; the popup then closes with
    /// true, or with false when cancelled.
    /// </summary>
    public class InventoryValidationPopupViewModel : PopupViewModelBase
    {
        private readonly IInventoryManager _inventoryManager;
        private bool _isRiskRecognized;
        private bool _isSubmittingInventory;

        public InventoryValidationPopupViewModel(IDialogViewService dialogViewService, IInventoryManager inventoryManager)
            : base(dialogViewService)
        {
            _inventoryManager = inventoryManager;

            // The condition is read again each time IsRiskRecognized changes, because its setter
            // notifies the command.
            ValidateCommand = CommandFactory.CreateCommand(SubmitInventoryAsync, () => IsRiskRecognized);
        }

        public bool IsRiskRecognized
        {
            get => _isRiskRecognized;
            set
            {
                if (Set(ref _isRiskRecognized, value))
                {
                    ValidateCommand.NotifyCanExecuteChanged();
                }
            }
        }

        public bool IsSubmittingInventory
        {
            get => _isSubmittingInventory;
            private set => Set(ref _isSubmittingInventory, value);
        }

        private async Task SubmitInventoryAsync()
        {
            try
            {
                // The finally clears the busy flag whether the submission succeeds or throws.
                IsSubmittingInventory = true;
                await _inventoryManager.SubmitNewInventoryAsync();
            }
            finally
            {
                IsSubmittingInventory = false;
            }

            // Reached only when the submission did not throw; a failure leaves the popup open.
            await DefaultValidateAsync();
        }
    }
}
