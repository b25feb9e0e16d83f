/*
 * Fills the contract picker popup from its navigation parameter, turning each offered contract
 * into a cell that shares the popup's SelectCommand.
 */
using FenteVel.Mobile.Common.Popup;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;
using System.Threading.Tasks;
using FenteVel.BusinessObject;

namespace FenteVel.Mobile.Features.NewBooking.NewBookingForm
{
    public class ContractPickerPopupViewModel : PickerPopupViewModelBase<ContractBase>
    {
        public ContractPickerPopupViewModel(IDialogViewService dialogViewService) : base(dialogViewService)
        {
        }

        protected override Task InitializeAsync(object parameter)
        {
            // Any other parameter type leaves Choices unchanged and completes at once.
            if (parameter is not PickerPopupParameter<ContractBase> pickerPopupParameter) return Task.CompletedTask;
            
            // Cells match the preselected contract by Id rather than by reference: a match gets
            // TextOnly, and every other contract gets Unselected.
            Choices = pickerPopupParameter.Choices.To(c => new ContractPickerCellObservable(c, SelectCommand, pickerPopupParameter.SelectedChoice.Id == c.Id ? SelectionType.TextOnly : SelectionType.Unselected));
            return Task.CompletedTask;
        }
    }
}
