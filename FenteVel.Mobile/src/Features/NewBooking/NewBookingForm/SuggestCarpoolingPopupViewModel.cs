/*
 * Builds a bool-result popup with a title, a description and two buttons made by the
 * TrueFalsePopupExtensions helpers.
 */
using FenteVel.Mobile.Common.Popup;
using FenteVel.Mobile.Features.NewBooking.Resources;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Features.NewBooking.NewBookingForm;

public class SuggestCarpoolingPopupViewModel : PopupWithResultViewModelBase<bool>
{
    public SuggestCarpoolingPopupViewModel(IDialogViewService dialogViewService) : base(dialogViewService)
    {
        Title = NewBookingResources.SearchVehicles_SuggestCarpooling_Title;
        Description = NewBookingResources.SearchVehicles_SuggestCarpooling_Description;

        // The popup's bool result is set only by these two helper-built buttons, the validate-text
        // button first and the cancel-text button second.
        Buttons = new []
        {
            TrueFalsePopupExtensions.GetDefaultTrueButton(this, NewBookingResources.SearchVehicles_SuggestCarpooling_ValidateText),
            TrueFalsePopupExtensions.GetDefaultFalseButton(this, NewBookingResources.SearchVehicles_SuggestCarpooling_CancelText),
        };
    }
}
