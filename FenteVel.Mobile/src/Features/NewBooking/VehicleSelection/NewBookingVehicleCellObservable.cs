/*
 * Builds a read-only display cell for one vehicle in a new-booking selection list. The constructor
 * takes a booking vehicle, pulls its vehicle, and turns it into display values through extension
 * methods. It then fetches an options view model from the injector and hands it the same vehicle.
 * It also wraps the caller's selection command so that a tap passes this cell back as the
 * parameter.
 */
using System.Windows.Input;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Mobile.Features.Vehicle.Options;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Model;
using DaldeZo.Library.EnumTranslation;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.NewViewModel;
using TalraLor.BusinessObject.HousingTypeExtensions;
using Wheeler.BusinessObject.Resources;

namespace FenteVel.Mobile.Features.NewBooking.VehicleSelection
{
    /// <summary>
    /// Cell data for one vehicle in the selection list. All members are read-only, so a change
    /// means building a new cell.
    /// </summary>
    public class NewBookingVehicleCellObservable: CellObservableBase
    {
        /// <summary>
        /// A tap runs the selection command with this cell.
        /// </summary>
        public NewBookingVehicleCellObservable(BookingVehicle bookingVehicle, bool isLimitingBookingCriteriaEnabled, ICommand selectCommand, string restrictedContractName)
        {
            // Every derived value below reads this vehicle, and HousingType is read directly, so
            // the booking vehicle must carry a non-null Vehicle.
            var vehicle = bookingVehicle.Vehicle;

            BookingVehicle = bookingVehicle;
            // The flag is stored inverted: passing true gives IsLimitingBookingCriteriaDisabled
            // false.
            IsLimitingBookingCriteriaDisabled = !isLimitingBookingCriteriaEnabled;
            RestrictedContractName = restrictedContractName;
            CarbonEmissionLevel = vehicle.GetCarbonEmissionLevel();
            // When the vehicle has no emission value, the null-conditional leaves
            // CarbonEmissionValue null instead of formatting it.
            CarbonEmissionValue = vehicle.GetCarbonEmissionValue()?.GetFormattedVehicleCarbonEmissionValue();
            CritAirImagePath = vehicle.GetCritAirImagePath();
            IsCritAirAvailable = vehicle.IsCritAirAvailable();
            // A null FuelType yields a null description; otherwise the display name is looked up
            // in CarResource.
            FuelTypeDescription = vehicle.FuelType?.GetDisplayName(typeof(CarResource));
            IsKeyCabinet = vehicle.HousingType.GetCategoryType() == TalraLor.Entities.CategoryType.KeyCabinet;
            SeatsAndTrunkDescription = vehicle.GetFormattedPlacesNumberAndTrunkCapacity();
            VehicleModelDescription = vehicle.GetFormattedTitle();
            // The options view model is resolved first and only then given the vehicle.
            VehicleOptionsViewModel = Injector.GetInstance<VehicleOptionsViewModel>();
            VehicleOptionsViewModel.Vehicle = vehicle;
            // The lambda captures this cell, so the selection handler receives the cell itself and
            // can reach BookingVehicle.
            TapCommand = CommandFactory.CreateCommand(() => selectCommand.ExecuteIfPossibleAsync(this));
        }

        public string BadgeText { get; }
        public BookingVehicle BookingVehicle { get; }
        public CarbonEmissionLevel? CarbonEmissionLevel { get; }
        public string CarbonEmissionValue { get; }
        public string CritAirImagePath { get; }
        public string FuelTypeDescription { get; }
        /// <summary>
        /// Any non-null contract name counts as restricted, including an empty string.
        /// </summary>
        public bool HasRestrictedContract => RestrictedContractName != null;
        public bool IsBadgeVisible { get; }
        public bool IsCritAirAvailable { get; }
        public bool IsKeyCabinet { get; }
        public bool IsLimitingBookingCriteriaDisabled { get; }
        /// <summary>
        /// Stored exactly as given; null is the only value that makes HasRestrictedContract false.
        /// </summary>
        public string RestrictedContractName { get; }
        public string SeatsAndTrunkDescription { get; }
        public string VehicleModelDescription { get; }
        public VehicleOptionsViewModel VehicleOptionsViewModel { get; }
    }
}
