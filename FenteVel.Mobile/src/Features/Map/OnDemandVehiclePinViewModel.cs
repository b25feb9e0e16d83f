/*
 * Wraps an on-demand booking vehicle as a map pin, copying its title, location, availability,
 * out-of-bounds flag and vehicle type once in the constructor, so later changes to the vehicle
 * aren't reflected.
 */
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Model.Mathematics;
using DaldeZo.Library.Mobile.NewViewModel;
using Wheeler.Entities;

namespace FenteVel.Mobile.Features.Map
{
    public class OnDemandVehiclePinViewModel : PinObservableBase<PinViewState>
    {
        public OnDemandVehiclePinViewModel(OnDemandBookingVehicle onDemandBookingVehicle)
        {
            OnDemandBookingVehicle = onDemandBookingVehicle;

            Description = string.Empty;
            // An out-of-bounds vehicle gets an empty title instead of its displayed registration
            // number.
            Title = !onDemandBookingVehicle.IsOutOfBounds
                ? onDemandBookingVehicle.Vehicle.DisplayedRegistrationNumber
                : string.Empty;
            GeographicalLocation = new GeographicalLocation(onDemandBookingVehicle.Latitude,
                                                            onDemandBookingVehicle.Longitude);
            IsVehicleUnavailableForBooking = !onDemandBookingVehicle.CanBook;
            IsOutOfBounds = onDemandBookingVehicle.IsOutOfBounds;
            VehicleType = onDemandBookingVehicle.Vehicle.VehicleType;
        }

        /// <summary>
        /// Rebuilt from the wrapped vehicle's Id on every read rather than stored.
        /// </summary>
        public override string Id => OnDemandBookingVehicle.Vehicle.Id.ToString();

        public bool IsOutOfBounds { get; }

        public bool IsVehicleUnavailableForBooking { get; }

        public OnDemandBookingVehicle OnDemandBookingVehicle { get; }

        public VehicleModelType VehicleType { get; }

        /// <summary>
        /// Fixed: every pin of this type reports the OnDemandVehicle state.
        /// </summary>
        public override PinViewState ViewState => PinViewState.OnDemandVehicle;
    }
}
