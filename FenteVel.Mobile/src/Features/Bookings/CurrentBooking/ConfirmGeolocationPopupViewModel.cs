using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.Mobile.Common.Button;
using FenteVel.Mobile.Common.Popup;
using FenteVel.Mobile.Features.Bookings.Resources;
using FenteVel.Mobile.i18n;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.NewViewModel;
using DaldeZo.Library.Mobile.Navigation;

namespace FenteVel.Mobile.Features.Bookings.CurrentBooking;

/// <summary>
///     Represents the view model for the confirm geolocation popup.
/// </summary>
public class ConfirmGeolocationPopupViewModel : PopupWithResultViewModelBase<bool>
{
    private readonly ICommand _confirmCommand;
    private bool _hasConfirmGeolocation;
    private string _locationConfirmationText;

    /// <summary>
    ///     Instantiates a new <see cref="ConfirmGeolocationPopupViewModel" />.
    /// </summary>
    public ConfirmGeolocationPopupViewModel(IDialogViewService dialogViewService) : base(dialogViewService)
    {
        Title = BookingsResources.ConfirmGeolocationPopup_Title;
        // Confirm is enabled only once the user has ticked the geolocation confirmation; the
        // cancel button returns false.
        _confirmCommand = CommandFactory.CreateCommand(() => TrySetResultAsync(true), () => HasConfirmGeolocation);
        Buttons = [
            new ButtonCellObservable<ButtonType> { TapCommand = _confirmCommand, Text = AppResources.GlobalValidate, ViewState = ButtonType.Confirm },
            this.GetDefaultFalseButton()
        ];
    }

    /// <summary>
    ///     Gets or sets whether the user has confirmed the geolocation.
    /// </summary>
    public bool HasConfirmGeolocation
    {
        get => _hasConfirmGeolocation;
        set
        {
            if (SetProperty(ref _hasConfirmGeolocation, value))
            {
                // The command's enabled state is re-read on every change, so the confirm button
                // follows the checkbox.
                _confirmCommand.NotifyCanExecuteChanged();
            }
        }
    }

    /// <summary>
    ///     Gets or sets the text of the confirmation message.
    /// </summary>
    public string LocationConfirmationText
    {
        get => _locationConfirmationText;
        set => SetProperty(ref _locationConfirmationText, value);
    }

    /// <inheritdoc />
    protected override async Task InitializeAsync(object? parameter)
    {
        await base.InitializeAsync(parameter);
        // The enabled state is refreshed once the popup starts, so the button reflects the current
        // HasConfirmGeolocation value.
        _confirmCommand.NotifyCanExecuteChanged();
        // The popup parameter is placed into the localized description text.
        LocationConfirmationText = string.Format(BookingsResources.ConfirmGeolocationPopup_Description, parameter);
    }
}
