/*
 * Picker cell whose choice can be any object; its label is the choice's ToString, so a null choice
 * throws.
 */
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Common.Popup;

public class PickerCellObservable : PickerCellObservableBase<object>
{
    public PickerCellObservable(object choice, System.Windows.Input.ICommand selectCommand, SelectionType selectionType = default) : base(choice, selectCommand, selectionType)
    {
    }

    public override string Text => Choice.ToString();
}
