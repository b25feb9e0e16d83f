/*
 * Backs a popup that explains a driver-license problem with a booking. InitializeAsync copies the
 * warning type and a show-section flag from its parameter into fields. It then raises change
 * notifications for the computed properties that read those fields. Last, it builds the button
 * list: the default button, plus at most one extra action for a missing license or a missing
 * digital copy. Each extra action closes the popup with false.
 */
using FenteVel.Mobile.Common.Button;
using FenteVel.Mobile.Common.Popup;
using FenteVel.Mobile.Features.MyPersonalData.Resources;
using FenteVel.Mobile.Features.NewBooking.Resources;
using FenteVel.Mobile.Model;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Features.NewBooking.ErrorDialogs;

public class MissingDriverLicensePopupViewModel : PopupWithResultViewModelBase<bool>
{
    /// <summary>
    /// Set only in InitializeAsync; when false, the extra action buttons are never offered.
    /// </summary>
    private bool _canShowDriverLicenseSection;
    private DriverLicenseWarning _driverLicenseWarningType;

    public MissingDriverLicensePopupViewModel(IDialogViewService dialogViewService)
        : base(dialogViewService) { }

    /// <summary>
    /// The type cannot equal both warnings at once, so at most one of these two flags is true.
    /// </summary>
    public bool IsAddDigitalCopyActionPossible => this._canShowDriverLicenseSection && this._driverLicenseWarningType == DriverLicenseWarning.MissingDriverLicenseDigitalCopy;
    public bool IsAddDriverLicenseActionPossible => this._canShowDriverLicenseSection && this._driverLicenseWarningType == DriverLicenseWarning.MissingDriverLicense;
    /// <summary>
    /// Both missing-license warnings share one message, while the limitation warning has its own.
    /// Any other enum value throws when the binding reads this property.
    /// </summary>
    public string WarningText => this._driverLicenseWarningType switch
    {
        DriverLicenseWarning.MissingDriverLicense            => NewBookingResources.MissingDriverLicenseErrorMessage,
        DriverLicenseWarning.MissingDriverLicenseDigitalCopy => NewBookingResources.MissingDriverLicenseErrorMessage,
        DriverLicenseWarning.DriverLicenseLimitation         => NewBookingResources.DriverLicenseLimitationErrorMessage,
        _                                                    => throw new ArgumentOutOfRangeException()
    };
    /// <summary>
    /// Unlike the text, the title differs between a missing license and a missing digital copy.
    /// </summary>
    public string WarningTitle => this._driverLicenseWarningType switch
    {
        DriverLicenseWarning.MissingDriverLicense            => NewBookingResources.MissingDriverLicenseErrorTitle,
        DriverLicenseWarning.MissingDriverLicenseDigitalCopy => NewBookingResources.MissingDriverLicenseDigitalCopy,
        DriverLicenseWarning.DriverLicenseLimitation         => NewBookingResources.DriverLicenseLimitationErrorTitle,
        _                                                    => throw new ArgumentOutOfRangeException()
    };

    protected override Task InitializeAsync(object? parameter)
    {
        // The parameter must be a MissingDriverLicensePopupParameter. A null parameter fails on
        // the next line, and another type fails at the cast.
        var missingDriverLicensePopupParameter = (MissingDriverLicensePopupParameter)parameter!;
        this._driverLicenseWarningType = missingDriverLicensePopupParameter.DriverLicenseWarning;
        this._canShowDriverLicenseSection = missingDriverLicensePopupParameter.CanShowDriverLicenseSection;
        // These are computed properties with no setters, so the view learns of the new values only
        // through these explicit notifications.
        OnPropertyChanged(nameof(this.WarningTitle));
        OnPropertyChanged(nameof(this.WarningText));
        OnPropertyChanged(nameof(this.IsAddDigitalCopyActionPossible));
        OnPropertyChanged(nameof(this.IsAddDriverLicenseActionPossible));
        // Example: a MissingDriverLicense warning with CanShowDriverLicenseSection true gives two
        // buttons. The same warning with the flag false falls through to the last branch and gives
        // one button.
        if (this.IsAddDriverLicenseActionPossible)
        {
            var addLicenseCell = new ButtonCellObservable<ButtonType>
            {
                TapCommand = CommandFactory.CreateCommand(this.AddDriverLicense),
                Text = MyPersonalDataResources.AddLicenseTitle,
                ViewState = ButtonType.Cancel
            };
            this.Buttons = new[] { this.GetDefaultTrueButton(), addLicenseCell };
        }
        else if (this.IsAddDigitalCopyActionPossible)
        {
            var addDriverLicenseDigitalCopy = new ButtonCellObservable<ButtonType>
            {
                TapCommand = CommandFactory.CreateCommand(this.AddDriverLicenseDigitalCopy),
                Text = NewBookingResources.AddDriverLicenseDigitalCopy,
                ViewState = ButtonType.Cancel
            };
            this.Buttons = new[] { this.GetDefaultTrueButton(), addDriverLicenseDigitalCopy };
        }
        else
        {
            // Reached for the limitation warning, or whenever the section flag is false.
            this.Buttons = new[] { this.GetDefaultTrueButton() };
        }

        return Task.CompletedTask;
    }

    /// <summary>
    /// Both extra actions resolve the popup with false, so the bool result alone does not tell the
    /// two actions apart.
    /// </summary>
    private Task AddDriverLicense() => this.TrySetResultAsync(false);

    private Task AddDriverLicenseDigitalCopy() => this.TrySetResultAsync(false);
}

public class MissingDriverLicensePopupParameter
{
    /// <summary>
    /// canShowDriverLicenseSection defaults to false, so callers that omit it get only the default
    /// button.
    /// </summary>
    public MissingDriverLicensePopupParameter(DriverLicenseWarning driverLicenseWarning, bool canShowDriverLicenseSection = false)
    {
        this.DriverLicenseWarning = driverLicenseWarning;
        this.CanShowDriverLicenseSection = canShowDriverLicenseSection;
    }

    public bool CanShowDriverLicenseSection { get; }
    public DriverLicenseWarning DriverLicenseWarning { get; }
}
