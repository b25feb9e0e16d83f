using FenteVel.Mobile.Features.NewBooking.LocationSelection;
using FenteVel.Mobile.Helpers;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Features.Map
{
    /// <summary>
    /// Map pin for a parking or a free location. Its id is the location id, so a free location
    /// already on the map is found again by it.
    /// </summary>
    public class LocationPinViewModel : PinObservableBase<PinViewState>
    {
        public LocationPinViewModel(FenteVelLocationViewModel fenteVelLocationViewModel)
        {
            FenteVelLocationViewModel = fenteVelLocationViewModel;

            Title = fenteVelLocationViewModel.FenteVelLocation.Name;
            Description = fenteVelLocationViewModel.FormattedAddress;
            GeographicalLocation = fenteVelLocationViewModel.LocationBase.GetGeographicalLocation();
        }

        public FenteVelLocationViewModel FenteVelLocationViewModel { get; }

        public override string Id => FenteVelLocationViewModel.Id.ToString();

        public override PinViewState ViewState => FenteVelLocationViewModel.FenteVelLocation.IsFreeLocation
            ? PinViewState.FreeLocation
            : PinViewState.Parking;
    }
}
