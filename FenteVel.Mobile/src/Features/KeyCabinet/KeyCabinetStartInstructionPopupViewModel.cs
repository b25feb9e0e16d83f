/*
 * View model for a popup showing a key-cabinet instruction and PIN code, both read from its
 * parameter object at construction.
 */
using FenteVel.Mobile.Features.KeyCabinet.Resources;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Features.KeyCabinet
{
    public class KeyCabinetStartInstructionPopupViewModel : PopupViewModelBase
    {
        public KeyCabinetStartInstructionPopupViewModel(IDialogViewService dialogViewService,
                                                        KeyCabinetStartInstructionPopupParameter parameter)
            : base(dialogViewService)
        {
            // Unlike the stop popup, this validate command is created with CommandMode.Busy.
            ValidateCommand = CommandFactory.CreateCommand(DefaultValidateAsync, CommandMode.Busy);
            PinCode = parameter.PinCode;
            Instruction = parameter.Instruction;
        }

        public string Instruction { get; }

        public string PinCode { get; }
    }
}
