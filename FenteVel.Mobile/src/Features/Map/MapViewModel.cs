/*
 * Drives a map screen that shows either parking locations or nearby on-demand vehicles as pins.
 * Callers pick the mode through one of the InitializeMap overloads, which rebuild PinObservables,
 * set clustering and ask for the user's position. The camera is never moved directly: each zoom
 * helper assigns a new GeographicalAreaRequest for the view to follow. The Select and Zoom methods
 * then locate or add a pin and recentre on it. While the view model is registered, the device
 * geolocation event keeps UserGeographicalLocation current.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Mobile.Common;
using FenteVel.Mobile.Common.Popup;
using FenteVel.Mobile.Features.Home;
using FenteVel.Mobile.Features.NewBooking.LocationSelection;
using FenteVel.Mobile.Features.OnDemand.Resources;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Model;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Model.Mathematics;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;
using System.Collections.ObjectModel;
using System.Windows.Input;
using FenteVel.Mobile.i18n;

namespace FenteVel.Mobile.Features.Map;

public class MapViewModel : ViewModelBase
{
    private readonly IDialogViewService _dialogViewService;
    private readonly IGeolocationDeviceService _geolocationDeviceService;
    private readonly IPersonManager _personManager;
    private readonly INewOnDemandBookingManager _newOnDemandBookingManager;
    private readonly IParkingsForBookingManager _parkingsForBookingManager;
    private readonly IPermissionsManager _permissionsManager;

    private ICommand _infoWindowTapCommand;

    private bool _isClusteringEnabled;
    private bool _isShowingUser;

    private List<OnDemandBookingVehicle>? _onDemandBookingVehicles;

    private ICommand _onSelectedPinChangedCommand;
    private ObservableCollection<IPinObservable>? _pinObservables;

    private IPinObservable? _selectedPinObservable;

    /// <summary>
    /// Updated both by the initialise methods and by the device location event while foreground
    /// listening runs.
    /// </summary>
    private GeographicalLocation _userGeographicalLocation;
    private ICommand _userWillChangeRegionCommand;

    /// <summary>
    /// Half-extents, in degrees, of the square area used when zooming on a single point: wide for
    /// parkings, very tight for vehicles.
    /// </summary>
    private const double ParkingLevelZoomRange = 0.03;
    private const double VehicleLevelZoomRange = 0.001;

    /// <summary>
    /// Starting camera area, in place until one of the zoom helpers assigns a new request.
    /// </summary>
    private GeographicalArea _geographicalAreaRequest = new GeographicalArea(
        new GeographicalLocation(46.7944, 3.5689556, AngleUnit.Degree), new Distance(1000));
    /// <summary>
    /// Starts true so the first on-demand check can warn the user; it is cleared only for full
    /// on-demand persons, so other users are warned again on later checks.
    /// </summary>
    private bool _needToAlertIfNoOnDemandBookingIsPossible = true;

    public MapViewModel(IGeolocationDeviceService geolocationDeviceService, IParkingsForBookingManager parkingsForBookingManager, INewOnDemandBookingManager newOnDemandBookingManager, IDialogViewService dialogViewService, IPermissionsManager permissionsManager, IPersonManager personManager) : base(CommandMode.Async, CommandMode.Async, true)
    {
        _geolocationDeviceService = geolocationDeviceService;
        _parkingsForBookingManager = parkingsForBookingManager;
        _newOnDemandBookingManager = newOnDemandBookingManager;
        _dialogViewService = dialogViewService;
        _permissionsManager = permissionsManager;
        _personManager = personManager;
    }

    public GeographicalArea GeographicalArea { get; set; }
    public GeographicalArea GeographicalAreaRequest { get => _geographicalAreaRequest; set => SetProperty(ref _geographicalAreaRequest, value); }

    public ICommand? InfoWindowTapCommand { get => _infoWindowTapCommand; set => SetProperty(ref _infoWindowTapCommand, value); }
    public bool IsClusteringEnabled { get => _isClusteringEnabled; set => SetProperty(ref _isClusteringEnabled, value); }
    public bool IsOnDemandAvailable => _newOnDemandBookingManager.IsOnDemandEnabled();
    public bool IsShowingUser { get => _isShowingUser; private set => SetProperty(ref _isShowingUser, value); }

    public ICommand OnSelectedPinChangedCommand { get => _onSelectedPinChangedCommand; set => SetProperty(ref _onSelectedPinChangedCommand, value); }
    public ObservableCollection<IPinObservable>? PinObservables { get => _pinObservables; set => SetProperty(ref _pinObservables, value); }

    public IPinObservable? SelectedPinObservable { get => _selectedPinObservable; set => SetProperty(ref _selectedPinObservable, value); }

    public GeographicalLocation UserGeographicalLocation { get => _userGeographicalLocation; private set => SetProperty(ref _userGeographicalLocation, value); }
    public ICommand UserWillChangeRegionCommand { get => _userWillChangeRegionCommand; set => SetProperty(ref _userWillChangeRegionCommand, value); }

    /// <summary>
    /// On-demand vehicle pins flagged as unavailable for booking are left out, so the overall fit
    /// frames only pins the user can act on; every other pin type is kept.
    /// </summary>
    private IEnumerable<IPinObservable>? PinCollectionToFocusOn => _pinObservables?.Where(p => p is not OnDemandVehiclePinViewModel { IsVehicleUnavailableForBooking: true });

    /// <summary>
    /// Removes every free-location pin except the one equal to locationToPreserve; passing null
    /// removes them all. Requires PinObservables to have been built by an initialise call.
    /// </summary>
    public void ClearFreeLocationPinsButNot(FenteVelLocation locationToPreserve)
    {
        var freeLocationPinViewModelToRemove = _pinObservables!.Where(p => p is LocationPinViewModel { ViewState: PinViewState.FreeLocation } pl && (locationToPreserve == null || !locationToPreserve.Equals(pl.FenteVelLocationViewModel.FenteVelLocation)));
        // ToList snapshots the matches first, because the Where query reads _pinObservables lazily
        // and would otherwise walk the collection while it is being changed.
        _pinObservables!.RemoveRange(freeLocationPinViewModelToRemove.ToList());
    }

    /// <summary>
    /// Only the Parkings and OnDemand states load anything; any other enum value just becomes the
    /// ViewState and leaves the pins as they were.
    /// </summary>
    public async Task InitializeMap(Enum viewState, bool needToAlertOnError = true)
    {
        ViewState = viewState;

        switch (ViewState)
        {
            case MapViewState.Parkings:
                await InitializeParkingsViewState();
                break;
            case MapViewState.OnDemand:
                await InitializeOnDemandVehiclesViewState(needToAlertOnError);
                break;
        }
    }


    /// <summary>
    /// Uses a caller-supplied location list instead of fetching parkings, and forces the Parkings
    /// state so later pin lookups succeed.
    /// </summary>
    public async Task InitializeMap(IEnumerable<FenteVelLocationViewModel> locations)
    {
        ViewState = MapViewState.Parkings;
        await InitializeParkingsMapState(locations);
    }

    /// <summary>
    /// Passing null clears the selection. Regular locations must already have a pin; free locations
    /// get a new pin when no pin with the same Id string exists yet, and that pin is reused later.
    /// </summary>
    public void SelectLocationPin(FenteVelLocationViewModel? location, bool ignoreUserLocation = false)
    {
        if (location == null)
        {
            SelectedPinObservable = null;
            return;
        }

        GeographicalLocation focusedGeographicalLocation;

        if (!location.FenteVelLocation.IsFreeLocation)
        {
            var locationPinViewModel = GetLocationPinViewModel(location);

            // No matching pin, or the map is not in Parkings mode: the selection and camera stay
            // as they were.
            if (locationPinViewModel == null)
                return;

            SelectedPinObservable = locationPinViewModel;
            focusedGeographicalLocation = SelectedPinObservable.GeographicalLocation;
        }
        else
        {
            if (PinObservables!.Any(p => p.Id.Equals(location.Id.ToString())) == false)
            {
                var locationPinViewModel = new LocationPinViewModel(location)
                {
                    TapCommand = OnSelectedPinChangedCommand,
                    InfoWindowTapCommand = InfoWindowTapCommand
                };
                PinObservables!.Add(locationPinViewModel);
                SelectedPinObservable = locationPinViewModel;
            }
            else
            {
                SelectedPinObservable = PinObservables!.First(p => p.Id.Equals(location.Id.ToString()));
            }

            focusedGeographicalLocation = location.FenteVelLocation.Location.GetGeographicalLocation();
        }

        // When the user's own position is shown, the camera stays put unless ignoreUserLocation
        // asks for the zoom anyway.
        if (ignoreUserLocation || !IsShowingUser)
            ZoomOnLocation(focusedGeographicalLocation);
    }

    /// <summary>
    /// Ignored unless the map is in OnDemand mode with pins loaded. Vehicles are matched on the
    /// registration id, not on object identity.
    /// </summary>
    public void SelectOnDemandVehicle(BookingVehicle? onDemandVehicle)
    {
        if (onDemandVehicle == null || PinObservables == null || !ViewState.Equals(MapViewState.OnDemand))
        {
            return;
        }

        // Read before the selection changes, so the first vehicle selection keeps the current
        // framing and only moves between vehicles recentre the map.
        var wasOnDemandVehicleAlreadySelected = SelectedPinObservable is OnDemandVehiclePinViewModel;

        var onDemandPinViewModel = PinObservables.FirstOrDefault(p => p is OnDemandVehiclePinViewModel pin && pin.OnDemandBookingVehicle.Vehicle.RegistrationId == onDemandVehicle.Vehicle.RegistrationId);

        if (onDemandPinViewModel == null)
        {
            return;
        }

        SelectedPinObservable = onDemandPinViewModel;

        if (wasOnDemandVehicleAlreadySelected)
        {
            ZoomOnLocation(SelectedPinObservable.GeographicalLocation);
        }
    }

    /// <summary>
    /// Same lookup rules as SelectLocationPin, including adding a missing free-location pin, but it
    /// leaves the selection alone and always zooms.
    /// </summary>
    public void ZoomOnLocationPin(FenteVelLocationViewModel? location)
    {
        if (location == null)
            return;

        GeographicalLocation focusedGeographicalLocation;

        if (!location.FenteVelLocation.IsFreeLocation)
        {
            var locationPinViewModel = GetLocationPinViewModel(location);

            if (locationPinViewModel == null)
                return;

            focusedGeographicalLocation = locationPinViewModel.GeographicalLocation;
        }
        else
        {
            if (PinObservables!.Any(p => p.Id.Equals(location.Id.ToString())) == false)
            {
                var locationPinViewModel = new LocationPinViewModel(location)
                {
                    TapCommand = OnSelectedPinChangedCommand,
                    InfoWindowTapCommand = InfoWindowTapCommand
                };
                PinObservables!.Add(locationPinViewModel);
            }

            focusedGeographicalLocation = location.FenteVelLocation.Location.GetGeographicalLocation();
        }

        ZoomOnLocation(focusedGeographicalLocation);
    }

    protected override void RegisterToEvents()
    {
        _geolocationDeviceService.UserGeographicalLocationChanged += OnUserGeographicalLocationChanged;
    }

    protected override void UnregisterFromEvents()
    {
        _geolocationDeviceService.UserGeographicalLocationChanged -= OnUserGeographicalLocationChanged;
    }

    /// <summary>
    /// The manager's location has to be set before StartCreationAsync, since the vehicle list that
    /// follows is read from the manager afterwards.
    /// </summary>
    private async Task CheckOnDemandAvailabilityAsync(GeographicalLocation geographicalLocation, bool needToAlertOnError)
    {
        _newOnDemandBookingManager.GeographicalLocation = geographicalLocation;
        await _newOnDemandBookingManager.StartCreationAsync();
        _onDemandBookingVehicles = _newOnDemandBookingManager.Vehicles?.ToList();

        // Both flags must be true: the one-time state kept on this instance and the caller's wish
        // to alert.
        if (_needToAlertIfNoOnDemandBookingIsPossible & needToAlertOnError)
        {
            await ShowNoOnDemandBookingPossibleModalIfNeeded();

            if (_personManager.State.Value!.IsFullOnDemand())
                _needToAlertIfNoOnDemandBookingIsPossible = false;
        }

        // IsOnDemandAvailable is computed from the manager and has no setter, so bindings are told
        // to re-read it here.
        OnPropertyChanged(nameof(IsOnDemandAvailable));
    }

    /// <summary>
    /// Returns null outside Parkings mode, so on-demand pins are never returned as location pins;
    /// matching uses the view model's Equals.
    /// </summary>
    private LocationPinViewModel? GetLocationPinViewModel(FenteVelLocationViewModel? location)
    {
        if (location == null || PinObservables == null || !ViewState.Equals(MapViewState.Parkings))
        {
            return null;
        }

        return PinObservables.FirstOrDefault(p => p is LocationPinViewModel pin && pin.FenteVelLocationViewModel.Equals(location)) as LocationPinViewModel;
    }

    /// <summary>
    /// Pins are cleared first, so a denied permission or missing position leaves the map with no
    /// pins at all. Clustering is off so each vehicle stays individually visible.
    /// </summary>
    private async Task InitializeOnDemandVehiclesViewState(bool needToAlertOnError)
    {
        PinObservables = null;

        var pinViewModels = new ObservableCollection<IPinObservable>();

        IsClusteringEnabled = false;

        if (!await _permissionsManager.CheckOrRequestLocationInUsePermission())
        {
            return;
        }

        var userLocation = await _geolocationDeviceService.GetLocationSafeAsync();

        if (userLocation == null)
            return;

        UserGeographicalLocation = userLocation.Value;

        if (!IsShowingUser)
        {
            // Listening starts only once; its result decides whether later selections may move the
            // camera.
            IsShowingUser = await _geolocationDeviceService.StartListeningForegroundIfNeededAsync();
        }

        await CheckOnDemandAvailabilityAsync(userLocation.Value, needToAlertOnError);

        // A null vehicle list falls back to framing the user. An empty but non-null list takes the
        // fit path, which returns early and leaves the previous camera request in place.
        if (_onDemandBookingVehicles != null)
        {
            pinViewModels.AddRange(_onDemandBookingVehicles.To(v => new OnDemandVehiclePinViewModel(v) { TapCommand = OnSelectedPinChangedCommand }));

            PinObservables = pinViewModels;

            ZoomOnAllGlobalLocation();
        }
        else
        {
            ZoomOnLocation(userLocation.Value);
        }
    }

    /// <summary>
    /// Clustering is on for parkings. When the user's position is known the map centres on it;
    /// otherwise the camera fits all location pins once they are built.
    /// </summary>
    private async Task InitializeParkingsMapState(IEnumerable<FenteVelLocationViewModel>? locations)
    {
        PinObservables = null;

        IsClusteringEnabled = true;

        var pinViewModels = new ObservableCollection<IPinObservable>();

        // A permission result other than true, including false, skips the location lookup, and the
        // map then relies on the pin fit.
        GeographicalLocation? userLocation =
            await _permissionsManager.IsPermissionGrantedAndRequestIfNot(Permission.LocationWhenInUse) == true
                ? await _geolocationDeviceService.GetLocationSafeAsync()
                : null;

        if (userLocation.HasValue)
        {
            UserGeographicalLocation = userLocation.Value;

            if (!IsShowingUser)
            {
                IsShowingUser = await _geolocationDeviceService.StartListeningForegroundIfNeededAsync();
            }

            ZoomOnLocation(userLocation.Value);
        }

        if (locations != null)
        {
            pinViewModels.AddRange(locations.To(l => new LocationPinViewModel(l)
            {
                TapCommand = OnSelectedPinChangedCommand,
                InfoWindowTapCommand = InfoWindowTapCommand
            }));

            PinObservables = pinViewModels;

            if (!userLocation.HasValue)
            {
                ZoomOnAllGlobalLocation();
            }
        }
    }

    private async Task InitializeParkingsViewState()
    {
        await _parkingsForBookingManager.UpdateIfNeededAsync();
        // A parking counts as active by its Location's flag when Location is set, and by
        // LocationBase's flag otherwise. A null state skips map setup entirely.
        var parkings = _parkingsForBookingManager.State?.Value?.Where(x => x.Location?.Active ?? x.LocationBase.Active).ToList();
        if (parkings != null)
        {
            await InitializeParkingsMapState(parkings.Select(x => x.ToFenteVelLocation().GetViewModel()));
        }
    }

    /// <summary>
    /// A missing or empty vehicle list and a list where no vehicle can be booked produce different
    /// warnings; otherwise nothing is shown.
    /// </summary>
    private async Task ShowNoOnDemandBookingPossibleModalIfNeeded()
    {
        if (_newOnDemandBookingManager.Vehicles == null || _newOnDemandBookingManager.Vehicles.Count == 0)
        {
            await _dialogViewService.ShowPopupAsync(nameof(DialogViewType.BottomMessage),
                new FenteVelPopupParameter(string.Empty, OnDemandResources.OnDemandNoVehicleNearbyToastText, PopupType.Warning, AppResources.GlobalErrorActionText));

        }
        else if (_newOnDemandBookingManager.Vehicles.All(v => !v.CanBook))
        {
            await _dialogViewService.ShowPopupAsync(nameof(DialogViewType.BottomMessage),
                new FenteVelPopupParameter(string.Empty, OnDemandResources.OnDemandNoVehiclesAvailableForBookingToastText, PopupType.Warning, AppResources.GlobalErrorActionText));
        }
    }

    /// <summary>
    /// Fits the focusable pins by centring on the midpoint of their bounding box and using four
    /// times its span. Example: latitudes 48.80 to 48.90 and longitudes 2.30 to 2.40 give centre
    /// (48.85, 2.35) and spans of 0.4 by 0.4.
    /// </summary>
    private void ZoomOnAllGlobalLocation()
    {
        // Nothing to frame, so the previous request is kept.
        if (PinCollectionToFocusOn == null || !PinCollectionToFocusOn.Any()) return;

        var minLatitude = PinCollectionToFocusOn.Min(p => p.GeographicalLocation.Latitude.Degrees);
        var minLongitude = PinCollectionToFocusOn.Min(p => p.GeographicalLocation.Longitude.Degrees);

        var maxLatitude = PinCollectionToFocusOn.Max(p => p.GeographicalLocation.Latitude.Degrees);
        var maxLongitude = PinCollectionToFocusOn.Max(p => p.GeographicalLocation.Longitude.Degrees);

        GeographicalAreaRequest = new GeographicalArea(new GeographicalLocation((maxLatitude + minLatitude) / 2M, (maxLongitude + minLongitude) / 2M), (maxLatitude - minLatitude) * 4M, (maxLongitude - minLongitude) * 4M);
    }

    private void ZoomOnLocation(GeographicalLocation geographicalLocation)
    {
        // Only the OnDemand state takes the tight vehicle range; Parkings and any other state get
        // the parking range. For example, in OnDemand mode a point becomes an area of 0.001 by
        // 0.001 around it.
        var range = ViewState is MapViewState viewState && viewState.Equals(MapViewState.OnDemand) ? VehicleLevelZoomRange : ParkingLevelZoomRange;
        GeographicalAreaRequest = new GeographicalArea(geographicalLocation, range, range);
    }

    private void OnUserGeographicalLocationChanged(GeographicalLocation userGeographicalLocation)
    {
        UserGeographicalLocation = userGeographicalLocation;
    }
}
