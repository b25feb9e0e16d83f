/*
 * Presents one vehicle during the new-booking flow and lets the user book it. On initialization it
 * copies the vehicle and booking parameters from the new-booking manager, derives display text for
 * autonomy, booking dates and carbon estimate, and builds a timeline. It then asks the contract
 * service whether neighboring bookings may be shown. The Vehicle and BookingParameter setters
 * raise change notifications for every computed property that reads them, so the view refreshes
 * when either changes. Booking submits through the manager and then opens the confirmation page.
 */
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.BusinessObject.Resources.Bookings;
using FenteVel.Mobile.Features.Bookings.NeighboringBookings;
using FenteVel.Mobile.Features.Vehicle.Description;
using FenteVel.Mobile.Features.Vehicle.Options;
using FenteVel.Mobile.Features.Vehicle.Resources;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Model;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Navigation;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.Mobile.Features.NewBooking.Resources;

namespace FenteVel.Mobile.Features.NewBooking.VehicleDetail
{
    public class VehicleDetailPageViewModel : NewBookingPageViewModelBase
    {
        private readonly IContractApiService _contractApiService;
        private string _autonomyInformation;
        private string _bookingDuration;
        private BookingCreateParameter _bookingParameter;
        private BookingTimelineViewModel _bookingTimelineViewModel;
        private bool _canAccessToNeighboringBookings;
        private BookingVehicle _vehicle;
        private bool _vehicleHasElectricFuelType;

        public VehicleDetailPageViewModel(
            INewBookingManager newBookingManager,
            INavigationViewService navigationViewService,
            IDialogViewService dialogViewService,
            IContractApiService contractApiService,
            VehicleOptionsViewModel vehicleOptionsViewModel)
            : base(newBookingManager, navigationViewService, dialogViewService, CommandMode.MultipleOneAtATime)
        {
            _contractApiService = contractApiService;

            // The description sub view model is resolved through the injector with the contract's
            // LimitingBookingCriteriaEnabled flag as its constructor argument, so
            // NewBookingManager.Contract must already be set when this view model is built. The
            // Vehicle setter later feeds the same vehicle to both sub view models.
            VehicleDescriptionViewModel = AddSubViewModel(Injector.GetInstance<VehicleDescriptionViewModel>(new object[] { NewBookingManager.Contract.LimitingBookingCriteriaEnabled }));
            VehicleOptionsViewModel = AddSubViewModel(vehicleOptionsViewModel);

            this.BackCommand = CommandFactory.CreateCommand(() => NavigationViewService.PopInModalAsync());
            BookCommand = CommandFactory.CreateCommand(BookAsync);
            // Unlike the other two commands, this one is created with cancelPendingCommand set to
            // false.
            ShowNeighboringBookingsCommand = CommandFactory.CreateCommand(ShowNeighboringBookingsAsync, cancelPendingCommand: false);
        }

        public string AutonomyInformation
        {
            get => _autonomyInformation;

            set => SetProperty(ref _autonomyInformation, value);
        }

        public ICommand BookCommand { get; }

        public string BookingDuration
        {
            get => _bookingDuration;

            set => SetProperty(ref _bookingDuration, value);
        }

        public BookingCreateParameter BookingParameter
        {
            get => _bookingParameter;
            private set
            {
                // SetProperty returns false when the value is unchanged, so the dependent
                // notifications below fire only on a real change. The three carbon properties are
                // computed from BookingParameter and have no setters of their own, so they must be
                // raised here.
                if (!SetProperty(ref _bookingParameter, value)) return;

                OnPropertyChanged(nameof(HasCarbonEmissionEstimation));
                OnPropertyChanged(nameof(CarbonEmissionPredictionSentence));
                OnPropertyChanged(nameof(IsCarbonAndCritAirCellVisible));
            }
        }

        public BookingTimelineViewModel BookingTimelineViewModel
        {
            get => _bookingTimelineViewModel;
            set => SetProperty(ref _bookingTimelineViewModel, value);
        }

        public bool CanAccessToNeighboringBookings
        {
            get => _canAccessToNeighboringBookings;
            set => SetProperty(ref _canAccessToNeighboringBookings, value);
        }

        public CarbonEmissionLevel? CarbonEmissionLevel => Vehicle?.Vehicle?.GetCarbonEmissionLevel();

        public string CarbonEmissionPredictionSentence
        {
            get
            {
                // Yields an empty string when there is no parameter or no prediction. Otherwise
                // the value is formatted with up to two decimals in the current culture, for
                // example 12.5 gives "12.5" and 4 gives "4".
                var predicted = BookingParameter?.GetBookingCarbonEmissionPrediction();

                if (predicted == null) return string.Empty;

                return string.Format(BookingResource.EstimatedCarbonFootprint_Display, $"{predicted:0.##}");
            }
        }

        public string CritAirImagePath => Vehicle?.Vehicle.GetCritAirImagePath();

        public bool HasCarbonEmissionEstimation => BookingParameter?.GetBookingCarbonEmissionPrediction() != null;

        /// <summary>
        /// True only when the inner vehicle exists and has a non-empty description.
        /// </summary>
        public bool HasMoreInformation => Vehicle?.Vehicle != null && !string.IsNullOrEmpty(Vehicle.Vehicle.Description);

        public bool IsCarbonAndCritAirCellVisible => HasCarbonEmissionEstimation || IsCritAirAvailable;

        public bool IsCritAirAvailable => Vehicle != null && Vehicle.Vehicle.IsCritAirAvailable();

        /// <summary>
        /// A price of exactly zero counts as free, so the flag is false.
        /// </summary>
        public bool IsNotFree => Vehicle != null && Vehicle.Price > 0;

        /// <summary>
        /// The warning shows only for vehicles housed outside that are not of the Utility model
        /// type.
        /// </summary>
        public bool IsUnconnectedVehicleWarningVisible => Vehicle != null && Vehicle.Vehicle.HousingType == TalraLor.Entities.HousingTypeEntityEnum.Outside && Vehicle.Vehicle.VehicleType != Wheeler.Entities.VehicleModelType.Utility;

        public ICommand ShowNeighboringBookingsCommand { get; }

        public BookingVehicle Vehicle
        {
            get => _vehicle;
            private set
            {
                // When the vehicle changes, the inner vehicle is pushed to both sub view models
                // and every computed property that reads Vehicle is re-notified. Assigning null
                // would fail here, because _vehicle.Vehicle is dereferenced.
                if (SetProperty(ref _vehicle, value))
                {
                    VehicleOptionsViewModel.Vehicle = _vehicle.Vehicle;
                    VehicleDescriptionViewModel.Vehicle = _vehicle.Vehicle;
                    OnPropertyChanged(nameof(IsUnconnectedVehicleWarningVisible));
                    OnPropertyChanged(nameof(IsNotFree));
                    OnPropertyChanged("IsKeyCabinet");
                    OnPropertyChanged(nameof(IsCritAirAvailable));
                    OnPropertyChanged(nameof(IsCarbonAndCritAirCellVisible));
                    OnPropertyChanged(nameof(CritAirImagePath));
                    OnPropertyChanged(nameof(CarbonEmissionLevel));
                    OnPropertyChanged(nameof(HasMoreInformation));
                }
            }
        }

        public VehicleDescriptionViewModel VehicleDescriptionViewModel { get; }

        public bool VehicleHasElectricFuelType
        {
            get => _vehicleHasElectricFuelType;
            set => SetProperty(ref _vehicleHasElectricFuelType, value);
        }

        public VehicleOptionsViewModel VehicleOptionsViewModel { get; }

        protected override async Task InitializeAsync(object parameter)
        {
            // These two must be set first, because every step below reads them. The manager must
            // hold a vehicle and a create parameter, since both are dereferenced without null
            // checks.
            Vehicle = NewBookingManager.Vehicle;
            BookingParameter = NewBookingManager.BookingCreateParameter;

            var hasElectricFuelType = Vehicle.Vehicle.HasElectricFuelType();

            VehicleHasElectricFuelType = hasElectricFuelType;

            // Autonomy text is produced only for electric vehicles. Otherwise AutonomyInformation
            // keeps its previous value, which is null on first load.
            if (hasElectricFuelType)
                FormatAutonomyInformation();

            BookingTimelineViewModel = new BookingTimelineViewModel(
                BookingParameter.TheoreticalStartDate,
                BookingParameter.TheoreticalEndDate,
                Vehicle.GetChargeStartDate(),
                Vehicle.GetChargeEndDate(),
                VehicleHasElectricFuelType);

            FormatBookingDuration();

            // This is the only awaited step, so the properties above are already set before it
            // runs. If the call throws, CanAccessToNeighboringBookings keeps its prior value,
            // which starts as false.
            var contract = await _contractApiService.GetContractAsync(NewBookingManager.Contract.Id);
            CanAccessToNeighboringBookings = contract.Organization.SubscribersNameInFOPlanningEnabled;
        }

        private async Task BookAsync()
        {
            // The manager is cast to IStateCreatorManager<Booking>, which throws
            // InvalidCastException if it does not implement that interface. Navigation happens
            // only after submission completes, so a failed submission never reaches the
            // confirmation page.
            await ((IStateCreatorManager<Booking>)NewBookingManager).SubmitCreationAsync();

            await NavigationViewService.NewPushInModalAsync("NewBookingConfirmBooking");
        }

        private void FormatAutonomyInformation()
        {
            // Current remaining autonomy is shown only when it is known and the booking starts
            // within the hour. Otherwise the maximum distance is used. If neither value exists,
            // the text is left unchanged.
            if (Vehicle.Vehicle.EnergyAutonomyLeft.HasValue && NewBookingManager.NewBookingStartsInLessThanOneHour())
            {
                AutonomyInformation = string.Format(
                    VehicleResources.CurrentAutonomy_Display,
                    Vehicle.Vehicle.EnergyAutonomyLeft.Value);
            }
            else if (Vehicle.Vehicle.MaxDistance.HasValue)
            {
                AutonomyInformation = string.Format(
                    VehicleResources.MaxDistance_Display,
                    Vehicle.Vehicle.MaxDistance.Value);
            }
        }

        private void FormatBookingDuration()
        {
            // "d" is the short date pattern of the current culture, so only the date part appears.
            var theoreticalStartDateString = BookingParameter.TheoreticalStartDate.ToString("d");
            var theoreticalEndDateString = BookingParameter.TheoreticalEndDate.ToString("d");

            // Dates are compared by calendar day, so 09:00 to 18:00 on the same day gives the
            // single-date "on" form. Any span crossing midnight gives the "from … to …" form.
            BookingDuration = BookingParameter.TheoreticalStartDate.Date == BookingParameter.TheoreticalEndDate.Date
                ? NewBookingResources.VehicleDetail_Booking + " " + NewBookingResources.VehicleDetail_On + " " + theoreticalStartDateString
                : NewBookingResources.VehicleDetail_Booking + " " + NewBookingResources.VehicleDetail_From + " " + theoreticalStartDateString + " " + NewBookingResources.VehicleDetail_To + " " + theoreticalEndDateString;
        }

        private async Task ShowNeighboringBookingsAsync()
        {
            // The command does nothing when access was not granted, even if the view invokes it.
            if (!CanAccessToNeighboringBookings) return;

            // The dates are read from the manager's current create parameter rather than the copy
            // cached in BookingParameter.
            var parameter = new NeighboringBookingsPopupParameter(
                Vehicle.Vehicle.Id,
                NewBookingManager.BookingCreateParameter.TheoreticalStartDate,
                NewBookingManager.BookingCreateParameter.TheoreticalEndDate,
                CanAccessToNeighboringBookings);

            await DialogViewService.ShowPopupAsync("NeighboringBookings", parameter);
        }
    }
}
