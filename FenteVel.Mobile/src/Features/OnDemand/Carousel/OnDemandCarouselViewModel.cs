/*
 * Drives a carousel of bookable on-demand vehicles shown over the map. The vehicle list is rebuilt
 * from the booking manager whenever the view state changes or the manager raises VehiclesChanged,
 * and the carousel only shows in the on-demand map state when at least one vehicle remains after
 * filtering. Tapping a cell stores that vehicle in the shared booking manager and then opens the
 * vehicle detail modal. Initialization clears the view state, the list and the selection, so a
 * reused instance starts empty.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using FenteVel.Mobile.Features.Home;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Features.OnDemand.Carousel;

public class OnDemandCarouselViewModel
    : ViewModelBase
{
    private readonly INavigationViewService _navigationViewService;
    private readonly INewOnDemandBookingManager _newOnDemandBookingManager;

    /// <summary>
    /// Set by RefreshVehicles together with the vehicle list, so a visible carousel always has at
    /// least one cell.
    /// </summary>
    private bool _isCarouselVisible;

    private List<CellViewModelBase>? _onDemandVehicles;

    private ICommand? _onSelectedOnDemandVehicleChangedCommand;

    private CellViewModelBase? _selectedOnDemandVehicle;

    public OnDemandCarouselViewModel(INewOnDemandBookingManager newOnDemandBookingManager, INavigationViewService navigationViewService)
    {
        _newOnDemandBookingManager = newOnDemandBookingManager;
        _navigationViewService = navigationViewService;

        OnSelectedOnDemandVehicleTappedCommand = CommandFactory.CreateCommand<CellViewModelBase<OnDemandBookingVehicle>>(OnSelectedOnDemandVehicleTappedAsync);
    }

    public bool IsCarouselVisible
    {
        get => _isCarouselVisible;
        set => Set(ref _isCarouselVisible, value);
    }

    /// <summary>
    /// Looping is turned off only when exactly one vehicle is listed: one vehicle gives false, two
    /// give true, and a null list also gives true.
    /// </summary>
    public bool IsLoopingMode => _onDemandVehicles is null || _onDemandVehicles.Count > 1;

    public List<CellViewModelBase>? OnDemandVehicles
    {
        get => _onDemandVehicles;
        set
        {
            // IsLoopingMode is computed from this list, so it is re-announced whenever Set reports
            // that the list changed.
            if (Set(ref _onDemandVehicles, value))
            {
                RaisePropertyChanged(nameof(IsLoopingMode));
            }
        }
    }

    public ICommand? OnSelectedOnDemandVehicleChangedCommand
    {
        get => _onSelectedOnDemandVehicleChangedCommand;
        set => Set(ref _onSelectedOnDemandVehicleChangedCommand, value);
    }

    public IAsyncRelayCommand<CellViewModelBase<OnDemandBookingVehicle>> OnSelectedOnDemandVehicleTappedCommand { get; }

    public CellViewModelBase? SelectedOnDemandVehicle
    {
        get => _selectedOnDemandVehicle;
        set => Set(ref _selectedOnDemandVehicle, value);
    }

    /// <summary>
    /// Selects the cell whose vehicle has the same RegistrationId as the given vehicle; with no
    /// match the selection becomes null, and with an empty list or a null vehicle the current
    /// selection is left as it is.
    /// </summary>
    public void SelectOnDemandVehicle(OnDemandBookingVehicle? onDemandVehicle)
    {
        if (OnDemandVehicles is not { Count: > 0 } || onDemandVehicle is null)
            return;

        CellViewModelBase? selectedCellViewModel = OnDemandVehicles.FirstOrDefault(cvm =>
            cvm is OnDemandVehicleCellViewModel vehicleCellViewModel && vehicleCellViewModel.Data.Vehicle.RegistrationId == onDemandVehicle.Vehicle.RegistrationId);

        SelectedOnDemandVehicle = selectedCellViewModel;
    }

    protected override Task InitializeAsync()
    {
        // Resetting the view state to null makes RefreshVehicles hide the carousel until the
        // on-demand state is set again.
        ViewState = default(MapViewState?);

        OnDemandVehicles = null;
        SelectedOnDemandVehicle = null;

        return base.InitializeAsync();
    }

    protected override Task OnViewStateChanged()
    {
        RefreshVehicles();
        return Task.CompletedTask;
    }

    protected override void RegisterToEvents()
    {
        // RefreshVehicles is subscribed here and removed in UnregisterFromEvents, so the pair must
        // stay matched for the handler to be detached.
        _newOnDemandBookingManager.VehiclesChanged += RefreshVehicles;
    }

    protected override void UnregisterFromEvents()
    {
        _newOnDemandBookingManager.VehiclesChanged -= RefreshVehicles;
    }

    private async Task OnSelectedOnDemandVehicleTappedAsync(CellViewModelBase<OnDemandBookingVehicle>? cellViewModel)
    {
        // The vehicle is stored in the manager before the modal is pushed, so the manager already
        // holds it when navigation starts; the command is expected to be run with a cell.
        _newOnDemandBookingManager.Vehicle = cellViewModel!.Data;
        await _navigationViewService.NewPushModalAsync("OnDemandVehicleDetail");
    }

    private void RefreshVehicles()
    {
        // Filter available car items to avoid out of bounds clics
        List<OnDemandBookingVehicle>? onDemandVehicles = _newOnDemandBookingManager.Vehicles?
                                                                                   .Where(v => v.CanBook && !v.IsOutOfBounds)
                                                                                   .ToList();

        // Equals on the nullable state is false when the state is null, so any state other than
        // on-demand, or an empty filtered list, goes to the hiding branch.
        if (Equals(ViewState, MapViewState.OnDemand) && onDemandVehicles is not null && onDemandVehicles.Any())
        {
            // Each cell receives the tap command, so tapping a cell routes back to
            // OnSelectedOnDemandVehicleTappedAsync.
            OnDemandVehicles = onDemandVehicles.ToCellViewModel<OnDemandVehicleCellViewModel, OnDemandBookingVehicle>(OnSelectedOnDemandVehicleTappedCommand);
            IsCarouselVisible = true;
        }
        else
        {
            OnDemandVehicles = null;
            // The selection is also cleared so it never points at a cell from a list that is no
            // longer shown.
            SelectedOnDemandVehicle = null;
            IsCarouselVisible = false;
        }
    }
}
