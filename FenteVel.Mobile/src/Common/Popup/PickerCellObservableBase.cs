/*
 * Picker cell holding a typed choice that is also exposed untyped through IPickerCellObservable.
 * Tapping the cell runs the select command passed in, and ViewState holds the selection type.
 */
using System.Windows.Input;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Common.Popup;

public abstract class PickerCellObservableBase<TChoice> : CellObservableBase<SelectionType>, IPickerCellObservable
{
    public TChoice Choice { get; }
    object IPickerCellObservable.Choice => Choice;
    public abstract string Text { get; }
    protected PickerCellObservableBase(TChoice choice, ICommand selectCommand, SelectionType selectionType = default)
    {
        Choice = choice;
        TapCommand = selectCommand;
        ViewState = selectionType;
    }
}
