/*
 * Backs the final on-demand booking confirmation page, collecting the driver licence confirmation,
 * an optional reason and an activity center before creating the booking. On initialization it
 * starts the activity center selector, builds the confirmation question from the vehicle's hourly
 * price, and loads the organization's reason types from the booking manager. IsNextEnabled
 * combines these inputs, and every input that affects it raises its change. Next copies the reason
 * and activity center into the manager, then either confirms at once or moves to carpooling
 * options when the manager reports them.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Mobile.Common.Text;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.Features.NewBooking.Resources;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;

namespace FenteVel.Mobile.Features.OnDemand.ConfirmBooking;

public class ConfirmBookingPageViewModel : OnDemandPathPageViewModelBase
{
    private string? _comment;

    private string? _confirmReservationQuestion;

    private string? _driverLicenseConfirmationText;

    private bool _isDriverLicenseValid;

    private string? _reason;

    private List<OrganizationReason>? _reasonsTypes;

    private OrganizationReason? _selectedReasonType;

    public ConfirmBookingPageViewModel(INavigationViewService navigationViewService, IDialogViewService dialogViewService,
                                       INewOnDemandBookingManager newOnDemandBookingManager, ActivityCenterByBookingSelectorViewModel activityCenterSelectorViewModel)
        : base(navigationViewService, dialogViewService, newOnDemandBookingManager)
    {
        BackCommand = CommandFactory.CreateCommand(NavigateBackAsync);
        NextCommand = CommandFactory.CreateCommand(NavigateNextAsync);

        ActivityCenterSelectorViewModel = activityCenterSelectorViewModel;
    }

    public ActivityCenterByBookingSelectorViewModel ActivityCenterSelectorViewModel { get; }

    public string? Comment
    {
        get => _comment;
        // Each assignment also copies the comment into the booking manager, keeping the manager in
        // step with the field.
        set
        {
            Set(ref _comment, value);
            NewOnDemandBookingManager.Comment = value;
            RaisePropertyChanged(nameof(IsNextEnabled));
        }
    }

    public string? ConfirmReservationQuestion
    {
        get => _confirmReservationQuestion;
        set => Set(ref _confirmReservationQuestion, value);
    }

    public string? DriverLicenseConfirmationText
    {
        get => _driverLicenseConfirmationText;
        set => Set(ref _driverLicenseConfirmationText, value);
    }

    public bool IsDriverLicenseValid
    {
        get => _isDriverLicenseValid;
        set
        {
            if (Set(ref _isDriverLicenseValid, value))
            {
                RaisePropertyChanged(nameof(IsNextEnabled));
            }
        }
    }

    public bool IsNextEnabled
    {
        get
        {
            // When an activity center applies, a blank selection blocks Next whatever else is
            // filled in.
            if (ActivityCenterSelectorViewModel.HasActivityCenter && string.IsNullOrWhiteSpace(ActivityCenterSelectorViewModel.SelectedText))
            {
                return false;
            }

            // With reason types listed, a type must be chosen, and the type with an empty Guid id
            // additionally requires non-blank free text in Reason.
            if (IsReasonTypeVisible)
            {
                if (IsReasonVisible)
                {
                    return IsDriverLicenseValid && !string.IsNullOrWhiteSpace(Reason);
                }

                return IsDriverLicenseValid && SelectedReasonType != null;
            }

            return IsDriverLicenseValid;
        }
    }

    public bool IsReasonTypeVisible => ReasonsTypes is { Count: > 0 };

    /// <summary>
    /// A selected type whose Id is Guid.Empty marks the free-text choice, which reveals the Reason
    /// input.
    /// </summary>
    public bool IsReasonVisible => ReasonsTypes is not null && SelectedReasonType is not null && SelectedReasonType.Id == Guid.Empty;

    public ICommand NextCommand { get; }

    public string? Reason
    {
        get => _reason;
        set
        {
            if (Set(ref _reason, value))
            {
                RaisePropertyChanged(nameof(IsNextEnabled));
            }
        }
    }

    public List<OrganizationReason>? ReasonsTypes
    {
        get => _reasonsTypes;
        private set
        {
            if (Set(ref _reasonsTypes, value))
            {
                RaisePropertyChanged(nameof(IsReasonTypeVisible));
                RaisePropertyChanged(nameof(IsReasonVisible));
                RaisePropertyChanged(nameof(IsNextEnabled));
            }
        }
    }

    public OrganizationReason? SelectedReasonType
    {
        get => _selectedReasonType;
        set
        {
            if (Set(ref _selectedReasonType, value))
            {
                RaisePropertyChanged(nameof(IsReasonVisible));
                RaisePropertyChanged(nameof(IsNextEnabled));
            }
        }
    }

    protected override async Task InitializeAsync()
    {
        await base.InitializeAsync();

        // The selector is started before the rest of the page loads, so its state is ready when
        // IsNextEnabled is first evaluated.
        await ActivityCenterSelectorViewModel.StartCommand.ExecuteIfPossibleAsync();

        decimal? pricePerHour = NewOnDemandBookingManager.Vehicle?.PricePerHour;

        // A price of 12.5 with currency EUR yields the inserted text "12.5 EUR/h"; a missing or
        // zero price uses the plain title.
        if (pricePerHour.HasValue && pricePerHour.Value != decimal.Zero)
        {
            ConfirmReservationQuestion = string.Format(NewBookingResources.ConfirmBooking_Title_With_Price, $"{pricePerHour.Value} {NewOnDemandBookingManager.Vehicle.Currency}/h");
        }
        else
        {
            ConfirmReservationQuestion = NewBookingResources.ConfirmBooking_Title;
        }

        // Assigning the list raises the visibility and Next-enabled changes, so the reason
        // controls update once loading ends.
        ReasonsTypes = await NewOnDemandBookingManager.GetReasonsTypesAsync();
        DriverLicenseConfirmationText = NewOnDemandBookingManager.Vehicle?.Vehicle?.GetBookingConfirmationText();
    }

    protected override void RegisterToEvents()
    {
        ActivityCenterSelectorViewModel.SelectedTextChanged += OnActivityCenterChanged;
    }

    protected override void UnregisterFromEvents()
    {
        ActivityCenterSelectorViewModel.SelectedTextChanged -= OnActivityCenterChanged;
    }

    private async Task ConfirmOnDemandBooking()
    {
        // The licence checkbox value is handed to the manager just before creation so the request
        // carries it.
        NewOnDemandBookingManager.HasValidDriverLicence = IsDriverLicenseValid;

        Booking? bookingResult = await NewOnDemandBookingManager.ConfirmCreationAsync();

        if (bookingResult is not null)
        {
            await NavigationViewService.PushInModalAsync("ConfirmBookingSuccess");
        }
        else
        {
            // A null booking closes the modal first and then throws with the global error message,
            // so the failure reaches the command's caller.
            await NavigationViewService.PopModalAsync();
            throw new Exception(AppResources.GlobalErrorMessage);
        }
    }

    private async Task NavigateBackAsync()
    {
        //clear all values and data
        await NewOnDemandBookingManager.DeleteBookingAsync();
        await NavigationViewService.PopInModalAsync();
    }

    private async Task NavigateNextAsync()
    {
        // With reason types shown, the free-text choice sends Reason and any other type sends its
        // own Reason text; with none shown, null is sent. IsNextEnabled requires a selected type
        // whenever types are shown.
        NewOnDemandBookingManager.Reason = IsReasonTypeVisible ? SelectedReasonType!.Id == Guid.Empty ? Reason : SelectedReasonType.Reason : null;
        NewOnDemandBookingManager.ActivityCenter = ActivityCenterSelectorViewModel.SelectedText;

        // Without carpooling options the booking is created here; otherwise creation is left to
        // the carpooling options page pushed below.
        if (!NewOnDemandBookingManager.HasCarpoolingOptions)
        {
            await ConfirmOnDemandBooking();
        }
        else
        {
            await NavigationViewService.PushInModalAsync("NewOnDemandBookingCarpoolingOptions");
        }
    }

    private void OnActivityCenterChanged()
    {
        // The selected activity center is part of IsNextEnabled, so the page re-evaluates it
        // whenever the selector's text changes.
        RaisePropertyChanged(nameof(IsNextEnabled));
    }
}
