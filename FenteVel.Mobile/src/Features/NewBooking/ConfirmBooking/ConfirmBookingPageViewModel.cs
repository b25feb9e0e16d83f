/*
 * Drives the final confirmation step of a new booking. It shows the price question, payment
 * pre-authorization text, driver licence text and an itinerary summary, and it collects the
 * reason, comment, activity center and acknowledgements. InitializeAsync fills these from
 * INewBookingManager and loads the organization's reason list through IOrganizationApiService.
 * IsNextEnabled combines the requirements, and the input setters re-raise it. NavigateNextAsync
 * writes the collected values back into the manager, then either confirms at once or opens the
 * carpooling options page, while NavigateBackAsync deletes the booking through the manager before
 * leaving.
 */
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Mobile.Common.Itinerary;
using FenteVel.Mobile.Common.Text;
using FenteVel.Mobile.Features.NewBooking.Resources;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Services.Api;
using Microsoft.Extensions.Configuration;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Sort;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

namespace FenteVel.Mobile.Features.NewBooking.ConfirmBooking
{
    public class ConfirmBookingPageViewModel : NewBookingPageViewModelBase
    {
        /// <summary>
        /// Used only to load the reason list for the contract's organization in InitializeAsync.
        /// </summary>
        private readonly IOrganizationApiService _organizationApiService;

        private bool _acknowledgedThatVehicleNeedsRecharge;

        private PersonBase _assistedDriver;

        private string _comment;

        private string _confirmReservationQuestion;

        private string _driverLicenseConfirmationText;

        private bool _hasPaymentPreAuthorization;

        private bool _isDriverLicenseValid;

        private List<ItineraryStepCellObservable> _itinerarySteps;
        
        private string _preAuthorizationInformation;

        private string _reason;

        private List<OrganizationReason> _reasonsTypes;

        private OrganizationReason _selectedReasonType;

        /// <summary>
        /// The activity center selector is injected here but only started in InitializeAsync, with
        /// the manager's contract.
        /// </summary>
        public ConfirmBookingPageViewModel(INewBookingManager newBookingManager, INavigationViewService navigationViewService, IDialogViewService dialogViewService,
            IOrganizationApiService organizationApiService, ActivityCenterByBookingSelectorViewModel activityCenterSelectorViewModel)
            : base(newBookingManager, navigationViewService, dialogViewService, CommandMode.Default)
        {
            _organizationApiService = organizationApiService;

            BackCommand = CommandFactory.CreateCommand(NavigateBackAsync);
            NextCommand = CommandFactory.CreateCommand(NavigateNextAsync);

            ActivityCenterSelectorViewModel = activityCenterSelectorViewModel;
        }

        public bool AcknowledgedThatVehicleNeedsRecharge
        {
            get => _acknowledgedThatVehicleNeedsRecharge;
            set
            {
                // IsNextEnabled requires this acknowledgement only while
                // BookingVehicleNeedsRecharge is true.
                if (SetProperty(ref _acknowledgedThatVehicleNeedsRecharge, value))
                    OnPropertyChanged(nameof(IsNextEnabled));
            }
        }

        /// <summary>
        /// Le seul code étrange, mais pour faire valider la validité des autres select field.
        /// </summary>
        public ActivityCenterByBookingSelectorViewModel ActivityCenterSelectorViewModel { get; }

        public PersonBase AssistedDriver
        {
            get => _assistedDriver;
            set => SetProperty(ref _assistedDriver, value);
        }

        public string AtypicalMessage => NewBookingManager.AtypicalMessage;

        /// <summary>
        /// False when BookingCreateParameter is null or IsRechargeNeeded is not true, because
        /// comparing a null bool with true gives false.
        /// </summary>
        public bool BookingVehicleNeedsRecharge => NewBookingManager.BookingCreateParameter?.IsRechargeNeeded == true;

        public string Comment
        {
            get => _comment;
            set
            {
                // IsNextEnabled is re-raised on every assignment, because an atypical booking
                // needs a non-blank comment.
                SetProperty(ref _comment, value);

                OnPropertyChanged(nameof(IsNextEnabled));
            }
        }

        public string ConfirmReservationQuestion
        {
            get => _confirmReservationQuestion;
            set => SetProperty(ref _confirmReservationQuestion, value);
        }

        public string DriverLicenseConfirmationText
        {
            get => _driverLicenseConfirmationText;
            set => SetProperty(ref _driverLicenseConfirmationText, value);
        }

        public bool HasPaymentPreAuthorization
        {
            get => _hasPaymentPreAuthorization;
            set => SetProperty(ref _hasPaymentPreAuthorization, value);
        }

        public bool IsAtypical => NewBookingManager.IsAtypical;

        public bool IsDriverLicenseValid
        {
            get => _isDriverLicenseValid;
            set
            {
                if (SetProperty(ref _isDriverLicenseValid, value))
                    OnPropertyChanged(nameof(IsNextEnabled));
            }
        }

        public bool IsNextEnabled
        {
            get
            {
                // Checks are ordered. A blank comment on an atypical booking, or an activity
                // center that exists but has no selected text, blocks first. Without reason types,
                // only the licence and, when recharge is needed, its acknowledgement count. With
                // reason types, a selection is required, and a selection whose Id equals
                // Guid.Empty also needs a non-blank Reason.
                if (IsAtypical && string.IsNullOrWhiteSpace(Comment))
                    return false;

                if (ActivityCenterSelectorViewModel.HasActivityCenter && string.IsNullOrWhiteSpace(ActivityCenterSelectorViewModel.SelectedText))
                    return false;

                if (!IsReasonTypeVisible)
                    return IsDriverLicenseValid && (!BookingVehicleNeedsRecharge || AcknowledgedThatVehicleNeedsRecharge);

                if (IsReasonVisible)
                    return IsDriverLicenseValid && (!BookingVehicleNeedsRecharge || AcknowledgedThatVehicleNeedsRecharge) && !string.IsNullOrWhiteSpace(Reason);

                // Example: a professional contract with two loaded reasons, licence confirmed, no
                // recharge needed and nothing selected returns false here until a reason is
                // picked.
                return IsDriverLicenseValid && (!BookingVehicleNeedsRecharge || AcknowledgedThatVehicleNeedsRecharge) && SelectedReasonType != null;
            }
        }

        /// <summary>
        /// ReasonsTypes is only loaded for a contract with a non-empty OrganizationId. While it is
        /// null, ?.Count yields null and null &gt; 0 is false, so the picker stays hidden.
        /// </summary>
        public bool IsReasonTypeVisible => NewBookingManager.Contract.Professional && ReasonsTypes?.Count > 0;

        /// <summary>
        /// Shows the free-text Reason field when the chosen reason's Id equals Guid.Empty.
        /// </summary>
        public bool IsReasonVisible => ReasonsTypes != null && SelectedReasonType != null &&
            SelectedReasonType.Id == Guid.Empty;

        public List<ItineraryStepCellObservable> ItinerarySteps
        {
            get => _itinerarySteps;
            set => SetProperty(ref _itinerarySteps, value);
        }

        public ICommand NextCommand { get; }

        public string PreAuthorizationInformation
        {
            get => _preAuthorizationInformation;
            set => SetProperty(ref _preAuthorizationInformation, value);
        }

        public string Reason
        {
            get => _reason;
            set
            {
                if (SetProperty(ref _reason, value))
                    OnPropertyChanged(nameof(IsNextEnabled));
            }
        }

        public List<OrganizationReason> ReasonsTypes
        {
            get => _reasonsTypes;
            private set
            {
                // A new list changes both visibility rules and therefore the Next state, so all
                // three are raised together.
                if (SetProperty(ref _reasonsTypes, value))
                {
                    OnPropertyChanged(nameof(IsReasonTypeVisible));
                    OnPropertyChanged(nameof(IsReasonVisible));
                    OnPropertyChanged(nameof(IsNextEnabled));
                }
            }
        }

        public OrganizationReason SelectedReasonType
        {
            get => _selectedReasonType;
            set
            {
                if (SetProperty(ref _selectedReasonType, value))
                {
                    OnPropertyChanged(nameof(IsReasonVisible));
                    OnPropertyChanged(nameof(IsNextEnabled));
                }
            }
        }

        protected override async Task InitializeAsync(object parameter)
        {
            // Awaited before the remaining setup, so the selector has been started with the
            // contract before anything else here runs.
            await ActivityCenterSelectorViewModel.StartCommand.ExecuteIfPossibleAsync(NewBookingManager.Contract);

            var contract = NewBookingManager.Contract;
            var vehiclePrice = NewBookingManager.Vehicle?.Price;

            // The priced title appears only for a non-zero price. Pre-authorization also needs
            // debit-card payment and a positive price, so a negative price gets the priced title
            // but no pre-authorization. The pre-authorized amount falls back to zero when there is
            // no ResultBooking.
            if (vehiclePrice.HasValue && vehiclePrice != decimal.Zero)
            {
                HasPaymentPreAuthorization = NewBookingManager.Contract.PaymentByDebitCard && vehiclePrice > decimal.Zero;

                var preAuthorizationPrice = NewBookingManager.BookingCreateParameter.ResultBooking?.PreAuthorizationPrice ?? decimal.Zero;

                PreAuthorizationInformation = string.Format(i18n.AppResources.PaymentPreAuthorizationInformationText, preAuthorizationPrice, NewBookingManager.Vehicle.Currency);

                // Example: price 45.5 with currency EUR puts "45.5 EUR" into the title. The
                // decimal is written in the current culture, so a French culture gives "45,5 EUR".
                ConfirmReservationQuestion = string.Format(NewBookingResources.ConfirmBooking_Title_With_Price, $"{vehiclePrice} {NewBookingManager.Vehicle.Currency}");
            }
            else
            {
                ConfirmReservationQuestion = NewBookingResources.ConfirmBooking_Title;
            }

            // Gestion Raisons
            if (contract != null && contract.OrganizationId != Guid.Empty)
                ReasonsTypes = await _organizationApiService.GetReasonsAsync(contract.OrganizationId);

            AssistedDriver = NewBookingManager.AssistedDriver;
            // The confirmation text depends on whether an assisted driver is set; a missing
            // vehicle leaves it null.
            DriverLicenseConfirmationText = NewBookingManager.Vehicle?.Vehicle?.GetBookingConfirmationText(AssistedDriver != null);

            // Récapitulatif itinéraire
            if (NewBookingManager.BookingCreateParameter != null)
            {
                // Steps are built in a local list and assigned once, giving a single change
                // notification. The order is withdrawal at the start date, an estimated arrival
                // only when the manager state has an outbound end date, then the return at the end
                // date.
                var itinerarySteps = new List<ItineraryStepCellObservable>()
                {
                    new(NewBookingResources.Withdrawal, NewBookingManager.BookingCreateParameter.TheoreticalStartDate),
                };

                if (NewBookingManager.State?.Value?.TheoreticalEndDateOutboundLocal is not null)
                {
                    itinerarySteps.Add(new(NewBookingResources.EstimatedArrival,
                        NewBookingManager.State.Value.TheoreticalEndDateOutboundLocal.Value,
                        false,
                        false));
                }

                itinerarySteps.Add(new(NewBookingResources.Return,
                    NewBookingManager.BookingCreateParameter.TheoreticalEndDate, false, true));

                ItinerarySteps = itinerarySteps;
            }
        }

        /// <summary>
        /// Activity center text changes affect IsNextEnabled, which this page cannot observe
        /// through its own setters.
        /// </summary>
        protected override void RegisterToEvents() 
            => ActivityCenterSelectorViewModel.SelectedTextChanged += OnActivityCenterChanged;

        protected override void UnregisterFromEvents() 
            => ActivityCenterSelectorViewModel.SelectedTextChanged -= OnActivityCenterChanged;

        private async Task NavigateBackAsync()
        {
            // The booking is deleted before the page pops; if deletion throws, no navigation
            // happens.
            await NewBookingManager.DeleteBookingAsync();

            await NavigationViewService.PopInModalAsync();
        }

        private async Task NavigateNextAsync()
        {
            // With reason types shown, the stored reason is the free text when the selected type's
            // Id is Guid.Empty, and the type's own Reason otherwise. Without reason types it is
            // null.
            NewBookingManager.Reason = IsReasonTypeVisible
                ? SelectedReasonType.Id == Guid.Empty
                    ? Reason
                    : SelectedReasonType.Reason
                : null;

            // Copied into the manager before the branch below, so both the direct confirmation and
            // the carpooling path see these values.
            NewBookingManager.Comment = Comment;

            NewBookingManager.ActivityCenter = ActivityCenterSelectorViewModel.SelectedText;

            NewBookingManager.HasValidDriverLicence = IsDriverLicenseValid;

            // Without carpooling options, carpooling is turned off and the booking is confirmed
            // through the inherited ConfirmBookingAsync. Otherwise this page only opens the
            // carpooling options page.
            if (!NewBookingManager.HasCarpoolingOptions)
            {
                NewBookingManager.IsCarpooling = false;
                await ConfirmBookingAsync();
                return;
            }

            await NavigationViewService.NewPushInModalAsync("NewBookingCarpoolingOptions");
        }
        
        private void OnActivityCenterChanged()
        {
            // Re-evaluated because the selected activity center text is one of IsNextEnabled's
            // conditions.
            OnPropertyChanged(nameof(IsNextEnabled));
        }
    }
}
