/*
 * Picker over label and number pairs: each cell shows the pair's Key as its text. The popup checks
 * every choice whose Value equals the selected choice's Value and leaves the rest unmarked.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Common.Popup;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Features.NewBooking.NewBookingForm;

/// <summary>
/// Each choice is a KeyValuePair of a display label and an int.
/// </summary>
public class TrunkCapacityPickerCellObservable : PickerCellObservableBase<KeyValuePair<string, int>>
{
    public TrunkCapacityPickerCellObservable(KeyValuePair<string, int> choice, ICommand selectCommand, SelectionType selectionType = SelectionType.None) : base(choice, selectCommand, selectionType)
    {
    }

    /// <summary>
    /// Only the label is shown, and the int is not displayed.
    /// </summary>
    public override string Text => Choice.Key;
}

public class TrunkCapacityPickerPopupViewModel : PickerPopupViewModelBase<KeyValuePair<string, int>>
{
    public TrunkCapacityPickerPopupViewModel(IDialogViewService dialogViewService) : base(dialogViewService)
    {
    }

    protected override Task InitializeAsync(object parameter)
    {
        // Any other parameter leaves Choices unset.
        if (parameter is not PickerPopupParameter<KeyValuePair<string, int>> pickerPopupParameter)
        {
            return Task.CompletedTask;
        }

        // Matching uses the int Value rather than the label, so selecting ("Large", 3) also checks
        // any other choice whose Value is 3. KeyValuePair is a struct, so SelectedChoice cannot be
        // null.
        Choices = pickerPopupParameter.Choices.To(c => new TrunkCapacityPickerCellObservable(c, SelectCommand, pickerPopupParameter.SelectedChoice.Value == c.Value ? SelectionType.Check : SelectionType.None));

        return Task.CompletedTask;
    }
}
