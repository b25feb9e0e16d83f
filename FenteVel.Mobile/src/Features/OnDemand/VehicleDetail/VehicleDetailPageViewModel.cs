/*
 * Shows the vehicle chosen for an on-demand booking and lets the user book it. The vehicle is read
 * once from the booking manager at construction. Its setter then hands the inner vehicle to the
 * description and options sub view models, formats the hourly price and raises change
 * notifications for every derived property, since those compute from Vehicle on each read and have
 * no setters of their own. Booking submits through the manager, then navigates to the confirmation
 * page.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Mobile.Features.OnDemand.Resources;
using FenteVel.Mobile.Features.Vehicle.Description;
using FenteVel.Mobile.Features.Vehicle.Options;
using FenteVel.Mobile.Features.Vehicle.Resources;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Model;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Notify;
namespace FenteVel.Mobile.Features.OnDemand.VehicleDetail
{
    public class VehicleDetailPageViewModel : OnDemandPathPageViewModelBase
    {
        private string _pricePerHour;

        private BookingVehicle _vehicle;

        public string AutonomyInformation
        {
            get
            {
                // Comparing with true folds three cases into one: a null booking vehicle, a null
                // inner vehicle or no autonomy value all give null.
                if (Vehicle?.Vehicle?.EnergyAutonomyLeft.HasValue != true)
                {
                    return null;
                }
                return string.Format(VehicleResources.CurrentAutonomy_Display, Vehicle?.Vehicle?.EnergyAutonomyLeft);
            }
        }

        public ICommand BookCommand { get; }

        public CarbonEmissionLevel? CarbonEmissionLevel => Vehicle?.Vehicle?.GetCarbonEmissionLevel();

        public string CarbonEmissionValue
        {
            get
            {
                decimal? carbonEmissionValue = Vehicle?.Vehicle?.GetCarbonEmissionValue();
                // No emission value yields null, which HasCarbonEmissionInformation reads as
                // absent.
                if (!carbonEmissionValue.HasValue)
                {
                    return null;
                }
                return carbonEmissionValue.GetValueOrDefault().GetFormattedVehicleCarbonEmissionValue();
            }
        }

        /// <summary>
        /// Unlike the properties above, this reads Vehicle.Vehicle without null checks, so it needs
        /// both to be set; IsCritAirAvailable has the same precondition.
        /// </summary>
        public string CritAirImagePath => Vehicle.Vehicle.GetCritAirImagePath();

        public bool HasAutonomyInformation => AutonomyInformation != null;

        public bool HasCarbonEmissionInformation => CarbonEmissionValue != null;

        public bool HasMoreInformation
        {
            get
            {
                // True when autonomy or emission data exists; otherwise the answer falls back to
                // the CritAir availability.
                if (!HasAutonomyInformation && !HasCarbonEmissionInformation)
                {
                    return IsCritAirAvailable;
                }
                return true;
            }
        }

        public bool IsCritAirAvailable => Vehicle.Vehicle.IsCritAirAvailable();

        /// <summary>
        /// The test is strictly greater than zero, so a price of 0 counts as free.
        /// </summary>
        public bool IsNotFree => Vehicle.PricePerHour > 0m;

        public string PricePerHour
        {
            get
            {
                return _pricePerHour;
            }
            set
            {
                NotifyObjectExpression.Set(this, ref _pricePerHour, value, "PricePerHour");
            }
        }

        public BookingVehicle Vehicle
        {
            get
            {
                return _vehicle;
            }
            private set
            {
                // When Set returns false, the sub view models, the price text and the
                // notifications are all skipped.
                if (!NotifyObjectExpression.Set(this, ref _vehicle, value, "Vehicle"))
                {
                    return;
                }
                VehicleDescriptionViewModel.Vehicle = value.Vehicle;
                VehicleOptionsViewModel.Vehicle = value.Vehicle;
                // With the format {0:0.00} {1}/h, a price of 12.5 gives "12.50" followed by the
                // currency and "/h", with the decimal separator following the current culture.
                PricePerHour = string.Format(OnDemandResources.PricePerHourFormat, value.PricePerHour, value.Currency);
                RaisePropertyChanged("IsNotFree");
                RaisePropertyChanged("HasMoreInformation");
                RaisePropertyChanged("HasAutonomyInformation");
                RaisePropertyChanged("AutonomyInformation");
                RaisePropertyChanged("HasCarbonEmissionInformation");
                RaisePropertyChanged("CarbonEmissionLevel");
                RaisePropertyChanged("CarbonEmissionValue");
                RaisePropertyChanged("IsCritAirAvailable");
                RaisePropertyChanged("CritAirImagePath");
            }
        }

        public VehicleDescriptionViewModel VehicleDescriptionViewModel { get; }

        public VehicleOptionsViewModel VehicleOptionsViewModel { get; }

        public VehicleDetailPageViewModel(INavigationViewService navigationViewService, IDialogViewService dialogViewService, INewOnDemandBookingManager newOnDemandBookingManager, VehicleDescriptionViewModel vehicleDescriptionViewModel, VehicleOptionsViewModel vehicleOptionsViewModel)
            : base(navigationViewService, dialogViewService, newOnDemandBookingManager, CommandMode.Block)
        {
            VehicleDescriptionViewModel = vehicleDescriptionViewModel;
            VehicleOptionsViewModel = vehicleOptionsViewModel;
            RegisterSubViewModels(VehicleDescriptionViewModel, VehicleOptionsViewModel);
            BookCommand = CommandFactory.CreateCommand(BookAsync);
            // This is the only assignment of Vehicle, so later changes to the manager's vehicle
            // are not picked up by this page.
            Vehicle = base.NewOnDemandBookingManager.Vehicle;
        }

        private async Task BookAsync()
        {
            // If submission throws, the navigation to the confirmation page does not happen.
            await base.NewOnDemandBookingManager.SubmitCreationAsync();
            await base.NavigationViewService.NewPushInModalAsync("OnDemandConfirmBooking");
        }
    }
}
