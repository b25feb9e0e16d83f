using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Mobile.Features.Vehicle.Options;
using FenteVel.Mobile.Model;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Features.NewBooking.VehicleSelection
{
    /// <summary>
    /// Cell data for one vehicle in the selection list. All members are read-only, so a change
    /// means building a new cell.
    /// </summary>
    public class NewBookingVehicleCellObservable: CellObservableBase
    {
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
        public string RestrictedContractName { get; }
        public string SeatsAndTrunkDescription { get; }
        public string VehicleModelDescription { get; }
        public VehicleOptionsViewModel VehicleOptionsViewModel { get; }
    }
}
