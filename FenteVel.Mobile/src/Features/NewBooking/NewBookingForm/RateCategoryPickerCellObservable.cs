/*
 * Picker cell for a rate category that shows the category's name; the choice, select command and
 * selection type are passed to the base class.
 */
using System.Windows.Input;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Common.Popup;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Features.NewBooking.NewBookingForm;

public class RateCategoryPickerCellObservable : PickerCellObservableBase<RateCategory>
{
	public RateCategoryPickerCellObservable(RateCategory choice, ICommand selectCommand, SelectionType selectionType = SelectionType.None)
		: base(choice, selectCommand, selectionType)
	{
	}

	public override string? Text => Choice.Name;
}
