/*
 * A picker popup over rate categories. It wraps each choice from a PickerPopupParameter in a cell,
 * and a cell is checked when its Id equals the selected choice's Id.
 */
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Common.Popup;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Features.NewBooking.NewBookingForm;

public class RateCategoryPickerPopupViewModel : PickerPopupViewModelBase<RateCategory>
{
    public RateCategoryPickerPopupViewModel(IDialogViewService dialogViewService)
        : base(dialogViewService)
    {
    }

    protected override Task InitializeAsync(object parameter)
    {
        // Any other parameter leaves Choices unset.
        if (parameter is not PickerPopupParameter<RateCategory> pickerPopupParameter)
        {
            return Task.CompletedTask;
        }

        // Because choices are matched by Id rather than by reference, a selected choice held as a
        // separate instance is still checked, and choices sharing that Id are all checked.
        Choices = pickerPopupParameter.Choices.To(c => new RateCategoryPickerCellObservable(c, SelectCommand,
            pickerPopupParameter.SelectedChoice.Id == c.Id ? SelectionType.Check : SelectionType.None));

        return Task.CompletedTask;
    }
}
