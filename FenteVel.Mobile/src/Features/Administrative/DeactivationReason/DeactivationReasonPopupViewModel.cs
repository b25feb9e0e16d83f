/*
 * Collects a free-text deactivation reason in a popup and completes the popup's awaited result.
 * Validate is enabled only while the reason is non-empty; it closes the popup and returns true
 * with the reason. Cancel closes the popup and returns false with an empty string.
 */
using System.Threading.Tasks;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;
using DaldeZo.Library.Notify;

namespace FenteVel.Mobile.Features.Administrative.DeactivationReason
{
    using DaldeZo.Library.Mobile.Command;

    public class DeactivationReasonPopupViewModel : PopupViewModelBase<DeactivationReasonPopupResult>
    {
        private string _reason;

        public DeactivationReasonPopupViewModel(IDialogViewService dialogViewService) : base(
            dialogViewService,
            CommandMode.Synchronous) {
            ValidateCommand = CommandFactory.CreateCommand(
                ValidateAsync,
                () => !string.IsNullOrEmpty(Reason));
            CancelCommand = CommandFactory.CreateCommand(
                CancelAsync,
                CommandMode.Asynchronous);
        }

        public string Reason {
            get => _reason;
            set {
                // Re-evaluates ValidateCommand's can-execute after each change, so the button
                // follows the text as it is typed or cleared.
                this.Set(ref _reason, value);
                ValidateCommand.NotifyCanExecuteChanged();
            }
        }

        private async Task CancelAsync()
        {
            await DialogViewService.ClosePopupAsync();
            // The result is set only after the popup has closed; when TaskCompletionSource is
            // null, the result is dropped.
            TaskCompletionSource?.TrySetResult(new DeactivationReasonPopupResult(false, string.Empty));
        }

        private async Task ValidateAsync()
        {
            await DialogViewService.ClosePopupAsync();
            TaskCompletionSource?.TrySetResult(new DeactivationReasonPopupResult(true, _reason));
        }
    }
}
