/*
 * Builds a warning popup with a fixed description, the warning popup type and two buttons, and
 * completes it with an EmptyDestinationWarningPopupResult. The confirm button reports true plus
 * whatever IsUnderstood holds when it is tapped, while the cancel button reports false for both
 * values. The view sets IsUnderstood before the confirm tap reads it.
 */
using System;
using DaldeZo.Library.Mobile.NewViewModel;
using System.Threading.Tasks;
using DaldeZo.Library.Mobile.Navigation;
using FenteVel.Mobile.Common.Popup;
using DaldeZo.Library.Mobile.Command;
using ButtonType = FenteVel.Mobile.Common.Button.ButtonType;
using DaldeZo.Library.Mobile.Helpers;
using FenteVel.Mobile.Features.NewBooking.Resources;

namespace FenteVel.Mobile.Features.NewBooking.LocationSelection;

/// <summary>
/// The popup's result type is EmptyDestinationWarningPopupResult and its view state type is
/// PopupType.
/// </summary>
public class EmptyDestinationWarningPopupViewModel : PopupWithResultViewModelBase<EmptyDestinationWarningPopupResult, PopupType>
{
    private bool _isUnderstood;

    public EmptyDestinationWarningPopupViewModel(IDialogViewService dialogViewService) : base(dialogViewService)
    {
        // The confirm button is listed first and the cancel button second, each bound to its own
        // result-producing method.
        Buttons = new[]
        {
            new ButtonCellObservable<ButtonType>()
            {
                ViewState = ButtonType.Confirm,
                Text = NewBookingResources.LocationSelection_EmptyDestinationWarning_ValidationText,
                TapCommand = CommandFactory.CreateCommand(ValidateAsync),
            },
            new ButtonCellObservable<ButtonType>()
            {
                ViewState = ButtonType.Cancel,
                Text = NewBookingResources.LocationSelection_EmptyDestinationWarning_CancelText,
                TapCommand = CommandFactory.CreateCommand(CancelAsync),
            }
        };

        Description = NewBookingResources.LocationSelection_EmptyDestinationWarning_Description;
        ViewState = PopupType.Warning;
    }
    
    public bool IsUnderstood
    {
        get => _isUnderstood;
        // SetProperty is used so the view can set this flag, and ValidateAsync reads it.
        set => SetProperty(ref _isUnderstood, value);
    }

    /// <summary>
    /// Cancelling ignores IsUnderstood and always reports (false, false).
    /// </summary>
    private async Task CancelAsync() => await TrySetResultAsync(new EmptyDestinationWarningPopupResult(false, false));

    /// <summary>
    /// The second value is IsUnderstood as it stands at the moment of the tap.
    /// </summary>
    private async Task ValidateAsync() => await TrySetResultAsync(new EmptyDestinationWarningPopupResult(true, IsUnderstood));
}
