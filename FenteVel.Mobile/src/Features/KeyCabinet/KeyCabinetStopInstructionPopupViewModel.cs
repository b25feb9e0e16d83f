/*
 * View model for a popup showing only a PIN code, passed as a plain string; validating runs the
 * base class's default validation.
 */
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Features.KeyCabinet
{
    public class KeyCabinetStopInstructionPopupViewModel : PopupViewModelBase
    {
        public KeyCabinetStopInstructionPopupViewModel(IDialogViewService dialogViewService, string pinCode)
            : base(dialogViewService)
        {
            PinCode = pinCode;
            ValidateCommand = CommandFactory.CreateCommand(DefaultValidateAsync);
        }

        public string PinCode { get; }
    }
}
