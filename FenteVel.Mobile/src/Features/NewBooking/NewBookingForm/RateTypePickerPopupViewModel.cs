/*
 * Rate type picker: each cell shows the rate type's Name, and the popup builds one cell per choice
 * from a PickerPopupParameter. The cell whose Id equals the selected choice's Id is marked
 * checked, and the others are left unmarked.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Common.Popup;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Features.NewBooking.NewBookingForm;

/// <summary>
/// A picker cell whose selection type defaults to None unless the popup passes Check.
/// </summary>
public class RateTypePickerCellObservable : PickerCellObservableBase<RateType>
{
    public RateTypePickerCellObservable(RateType choice, ICommand selectCommand, SelectionType selectionType = SelectionType.None) : base(choice, selectCommand, selectionType)
    {
    }

    /// <summary>
    /// The label comes from the rate type's Name.
    /// </summary>
    public override string Text => Choice.Name;
}

public class RateTypePickerPopupViewModel : PickerPopupViewModelBase<RateType>
{
    public RateTypePickerPopupViewModel(IDialogViewService dialogViewService) : base(dialogViewService)
    {
    }

    protected override Task InitializeAsync(object parameter)
    {
        // Any other parameter leaves Choices unset.
        if (parameter is not PickerPopupParameter<RateType> pickerPopupParameter)
        {
            return Task.CompletedTask;
        }

        // Choices are matched by Id, so every choice sharing the selected choice's Id is checked.
        Choices = pickerPopupParameter.Choices.To(c => new RateTypePickerCellObservable(c, SelectCommand,
            pickerPopupParameter.SelectedChoice.Id == c.Id ? SelectionType.Check : SelectionType.None));

        return Task.CompletedTask;
    }
}
