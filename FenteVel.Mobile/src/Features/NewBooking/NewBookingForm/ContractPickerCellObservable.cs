/*
 * Wraps one contract as a picker cell: the base keeps the choice, the select command and the
 * selection state, and the cell's displayed text is the contract's name.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Common.Popup;
using DaldeZo.Library.Mobile.NewViewModel;
using System.Windows.Input;

namespace FenteVel.Mobile.Features.NewBooking.NewBookingForm
{
    public class ContractPickerCellObservable : PickerCellObservableBase<ContractBase>
    {
        public ContractPickerCellObservable(ContractBase choice, ICommand selectCommand, SelectionType selectionType = SelectionType.Unselected) : base(choice, selectCommand, selectionType)
        {
        }

        public override string Text => Choice.Name;
    }
}
