/*
 * Tracks one vehicle inventory at a time (check-in, check-out, e-fleet subscriber or manager) from
 * its start through anomaly entry to submission. StartNewInventoryIfNeededAsync, or
 * StartNewManagerInventory for managers, fixes the inventory type, and CurrentInventoryVehicle
 * uses that type to take the vehicle from the booking, the person or the admin vehicle.
 * AddNewAnomaly needs StartNewAnomaly to have set a localization first. Manager anomalies go to
 * the API at once, while the others are collected in NewAnomalies and sent together by
 * SubmitNewInventoryAsync after their pictures are shrunk. NewInventoryBooking follows changes to
 * the same booking through the BookingsManager event, and CancelNewInventory resets the
 * per-inventory state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using FenteVel.Entities;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Validation;

namespace FenteVel.Mobile.Managers;

public partial class InventoryManager : IInventoryManager
{
    private readonly IAnomalyApiService _anomalyApiService;
    private readonly BookingsManager _bookingsManager;
    private readonly IInventoryApiService _inventoryApiService;
    private readonly INavigationViewService _navigationViewService;
    private readonly IPersonManager _personManager;
    private readonly IPreferencesDeviceService _preferencesDeviceService;
    
    /// <summary>
    /// Vehicle of a manager inventory, set only by StartNewManagerInventory;
    /// CurrentInventoryVehicle returns it for the Manager type.
    /// </summary>
    private BusinessObject.VehicleBase _currentAdminVehicle;
    /// <summary>
    /// Exterior and interior marks stored by SetNewInventoryNotes; check-in and check-out
    /// submission sends nothing unless both are set.
    /// </summary>
    private int? _newAnomalyExteriorNote, _newAnomalyInteriorNote;
    /// <summary>
    /// Booking for which the last start ran; together with NewInventoryType it lets
    /// StartNewInventoryIfNeededAsync skip a restart that would wipe anomalies already entered.
    /// </summary>
    private BusinessObject.Booking _previousNewInventoryBooking;

    public InventoryManager(IAnomalyApiService anomalyApiService, IInventoryApiService inventoryApiService, IPersonManager personManager, INavigationViewService navigationViewService, IPreferencesDeviceService preferencesDeviceService, BookingsManager bookingsManager)
    {
        _anomalyApiService = anomalyApiService;
        _inventoryApiService = inventoryApiService;
        _personManager = personManager;
        _navigationViewService = navigationViewService;
        _preferencesDeviceService = preferencesDeviceService;
        _bookingsManager = bookingsManager;
        // Keeps NewInventoryBooking up to date when the bookings manager reports a change to that
        // same booking.
        _bookingsManager.BookingChanged += OnBookingUpdated;
    }

    public BookingVehicleAccessManager BookingVehicleAccessManager { get; private set; }

    /// <summary>
    /// Passed to the API only on check-in and check-out submission; CancelNewInventory does not
    /// reset it.
    /// </summary>
    public short? EnergyPercentage { get; set; }

    public int? Kilometers { get; set; }

    /// <summary>
    /// Anomalies held locally until submission; empty after a start, null before any start and
    /// after a cancel.
    /// </summary>
    public List<BusinessObject.Anomaly> NewAnomalies { get; private set; }

    /// <summary>
    /// Set by StartNewAnomaly; AddNewAnomaly does nothing while it is null.
    /// </summary>
    public AnomalyLocalization? NewAnomalyLocalization { get; private set; }

    public BusinessObject.Booking NewInventoryBooking { get; private set; }

    public InventoryType? NewInventoryType { get; private set; }

    /// <summary>
    /// Every anomaly already recorded for the vehicle, fetched at start with no state filter.
    /// </summary>
    public List<BusinessObject.Anomaly> OldAnomalies { get; private set; }

    public async Task AddNewAnomaly(BusinessObject.TypeAnomaly typeAnomaly, List<byte[]> pictures, string comment, bool isBlocking)
    {
        // A missing localization, missing type or blank comment makes the call a silent no-op.
        if (NewAnomalyLocalization == null || typeAnomaly == null || string.IsNullOrWhiteSpace(comment))
        {
            return;
        }

        // Throws InvalidOperationException when no inventory type has been set.
        var currentInventoryVehicle = CurrentInventoryVehicle();
        var anomalyEntity = new AnomalyEntity
        {
            Comment = comment,
            Localization = currentInventoryVehicle.VehicleType == Wheeler.Entities.VehicleModelType.Scooter ? AnomalyLocalization.CenterView : NewAnomalyLocalization.Value,
            VehicleId = currentInventoryVehicle.Id,
            CreatedDate = DateTime.Now,
            IsBlocking = isBlocking,
        };
        var newAnomaly = new BusinessObject.Anomaly(anomalyEntity, typeAnomaly)
        {
            Vehicle = currentInventoryVehicle as BusinessObject.Vehicle,
            VehicleId = currentInventoryVehicle.Id,
            InventoryType = NewInventoryType ?? default,
            AnomalyPictures = pictures?.Select(p => new BusinessObject.AnomalyPicture
            {
                Content = p,
            }).ToList(),
        };

        // Manager inventories have no list to submit later, so the anomaly is saved right away;
        // the other types need NewAnomalies created by StartNewInventoryIfNeededAsync.
        if (NewInventoryType == InventoryType.Manager)
        {
            await _anomalyApiService.CreateOrUpdate(newAnomaly);
        }
        else
        {
            NewAnomalies.Add(newAnomaly);
        }
    }

    public bool CanAddBlockingAnomaly()
    {
        var person = _personManager.State?.Value;

        // E-fleet vehicles and manager inventories take the contract from the person's default
        // contract; booking inventories take it from the booking's contract.
        var defaultContract = CurrentInventoryVehicle()?.IsEFleet == true || NewInventoryType == InventoryType.Manager ? person?.DefaultContract : NewInventoryBooking?.Contract;

        // A missing person, contract or organization counts as not allowed.
        return defaultContract?.Organization?.AllowBlockingDamage == true;
    }

    public void CancelNewInventory(bool disconnectFromBluetooth = true, bool clearBookingVehicleAccessManager = false)
    {
        if (disconnectFromBluetooth)
        {
            BookingVehicleAccessManager?.DisconnectFromBluetoothAsync().SafeFireAndForget();
        }

        // Clearing the previous booking forces the next StartNewInventoryIfNeededAsync to start
        // over, even for the same booking and type.
        _previousNewInventoryBooking = null;
        NewInventoryType = null;
        NewAnomalyLocalization = null;
        _newAnomalyExteriorNote = null;
        _newAnomalyInteriorNote = null;
        OldAnomalies = null;
        NewAnomalies = null;

        // NewInventoryBooking and _currentAdminVehicle are kept; the access manager is disposed
        // only when asked.
        ClearBookingVehicleAccessManager(clearBookingVehicleAccessManager);
    }

    public BusinessObject.VehicleBase CurrentInventoryVehicle()
    {
        // Reads NewInventoryBooking without a null check for check-in and check-out, so a booking
        // must be set first.
        return NewInventoryType switch
        {
            InventoryType.CheckIn or InventoryType.CheckOut => NewInventoryBooking.Vehicle,
            InventoryType.EFleetSubscriber => _personManager.Vehicle,
            InventoryType.Manager => _currentAdminVehicle,
            _ => throw new InvalidOperationException(),
        };
    }

    public async Task<int> GetNewAnomaliesCount(BusinessObject.VehicleBase vehicle)
    {
        // A null search result counts as zero anomalies.
        return (await _anomalyApiService.Search(vehicle, new List<AnomalyState> { AnomalyState.New }))?.Count ?? 0;
    }

    public async Task<(bool hasCheckInInventory, bool hasCheckOutInventory)> HasInventoryDone(BusinessObject.Booking booking)
    {
        var hasCheckInInventory = false;
        var hasCheckOutInventory = false;

        // Inventories of other types are ignored, and the loop stops as soon as both kinds have
        // been found.
        foreach (var inventory in await _inventoryApiService.GetListFromBooking(booking.Id))
        {
            switch (inventory.InventoryType)
            {
                case InventoryType.CheckIn:
                    hasCheckInInventory = true;
                    break;
                case InventoryType.CheckOut:
                    hasCheckOutInventory = true;
                    break;
            }

            if (hasCheckInInventory && hasCheckOutInventory)
            {
                break;
            }
        }

        return (hasCheckInInventory, hasCheckOutInventory);
    }

    public bool IsCheckInOrCheckOutInventory()
    {
        return NewInventoryType is InventoryType.CheckIn or InventoryType.CheckOut;
    }

    public void SetBooking(BusinessObject.Booking booking)
    {
        // Forcing the update makes this booking replace NewInventoryBooking even when its id
        // differs.
        OnBookingUpdated(booking, forceRaiseBookingUpdated: true);
    }

    public void SetBooking(BookingVehicleAccessManager bookingVehicleAccessManager)
    {
        // Stored before the booking update so that a start that follows reuses this access manager
        // instead of asking the bookings manager.
        BookingVehicleAccessManager = bookingVehicleAccessManager;
        OnBookingUpdated(bookingVehicleAccessManager.Booking, forceRaiseBookingUpdated: true);
    }

    public Task SetDoNotShowInventoryAdvicesForCurrentUser()
    {
        // Assumes a loaded person state; with no email nothing is stored.
        var email = _personManager.State.Value.Email;
        if (email is null) return Task.CompletedTask;
        
        // Despite the getter's name, the list holds the emails of users who asked not to see the
        // advices, as ShouldShowInventoryAdvicesForCurrentUser reads it.
        var showHideInventoryAdviceStates = _preferencesDeviceService.GetShouldShowInventoryAdvicesForUsers();
        // Skips the write when the email is already stored, so the list holds no duplicates.
        if (showHideInventoryAdviceStates.Contains(email)) return Task.CompletedTask;
        
        showHideInventoryAdviceStates.Add(email);
        _preferencesDeviceService.SetDotNotShowInventoryAdvicesForUsers(showHideInventoryAdviceStates);
        
        return Task.CompletedTask;
    }

    public void SetNewInventoryNotes(int exteriorNote, int interiorNote)
    {
        _newAnomalyExteriorNote = exteriorNote;
        _newAnomalyInteriorNote = interiorNote;
    }

    public Task<bool> ShouldShowInventoryAdvicesForCurrentUser()
    {
        var email = _personManager.State.Value.Email;
        // Users with no email always see the advices, since no choice can be stored for them.
        if (email is null) return Task.FromResult(true);
        
        var showInventoryAdviceStates = _preferencesDeviceService.GetShouldShowInventoryAdvicesForUsers();
        return Task.FromResult(!showInventoryAdviceStates.Contains(email));
    }

    public async Task StartAndNavigateToInventory(InventoryType inventoryType)
    {
        await StartNewInventoryIfNeededAsync(inventoryType);
        // A key cabinet booking's check-out opens its own form instead of the usual inventory
        // page.
        if (NewInventoryType == InventoryType.CheckOut && NewInventoryBooking.IsKeyCabinet())
        {
            await _navigationViewService.PushInModalAsync("KeyCabinetBookingCheckoutForm");
        }
        else
        {
            await _navigationViewService.PushInModalAsync("Inventory");
        }
    }

    public void StartNewAnomaly(AnomalyLocalization anomalyLocalization)
    {
        NewAnomalyLocalization = anomalyLocalization;
    }

    public async Task StartNewInventoryIfNeededAsync(InventoryType inventoryType)
    {
        // Booking compared by reference: the same booking object with the same type keeps the
        // anomalies already entered.
        if (_previousNewInventoryBooking == NewInventoryBooking && NewInventoryType == inventoryType)
        {
            return;
        }
        
        NewInventoryType = inventoryType;
        // Manager inventories never pass through here, so their NewAnomalies stays as it was.
        NewAnomalies = [];

        var currentInventoryVehicle = CurrentInventoryVehicle();
        // ConfigureAwait(false) lets the rest of the method run off the calling context.
        var oldAnomalies = await _anomalyApiService.Search(currentInventoryVehicle, null).ConfigureAwait(false);
        OldAnomalies = oldAnomalies;
        // An access manager given through SetBooking is kept; otherwise one is looked up for the
        // booking.
        if (IsCheckInOrCheckOutInventory() && BookingVehicleAccessManager == null)
        {
            BookingVehicleAccessManager = _bookingsManager.GetBookingVehicleAccessManagerForBooking(NewInventoryBooking);
        }

        // Recorded last, so a failed anomaly search leaves the start to be run again on the next
        // call.
        _previousNewInventoryBooking = NewInventoryBooking;
    }

    public Task StartNewManagerInventory(BusinessObject.VehicleBase vehicle)
    {
        NewInventoryType = InventoryType.Manager;
        _currentAdminVehicle = vehicle;
        return Task.CompletedTask;
    }

    public async Task SubmitNewInventoryAsync()
    {
        // Needs a started inventory, since NewAnomalies is read directly.
        var anomaliesPicturesCount = NewAnomalies.Sum(newAnomaly => newAnomaly.AnomalyPictures?.Count ?? 0);
        var maxFileSize = MaxFileSizeAttribute.GetMaxSize<BusinessObject.AnomalyPicture>(nameof(BusinessObject.AnomalyPicture.Content));
        // Up to three pictures keep the full per-file maximum; beyond that, three files' worth of
        // size is shared out. With 6 pictures and a maximum of 900, each gets 900 * 3 / 6 = 450.
        var anomaliesPictureMaxSize = anomaliesPicturesCount > 3 ? maxFileSize * 3 / anomaliesPicturesCount : maxFileSize;
        if (anomaliesPicturesCount > 0)
        {
            foreach (var anomalyPicture in NewAnomalies
                .Where(newAnomaly => newAnomaly.AnomalyPictures != null)
                .SelectMany(newAnomaly => newAnomaly.AnomalyPictures.Where(anomalyPicture => anomalyPicture?.Content != null)))
            {
                anomalyPicture.Content = anomalyPicture.Content.Resize(anomaliesPictureMaxSize);
            }
        }

        switch (NewInventoryType)
        {
            // Check-in and check-out are sent only with a booking and both marks; the interior
            // mark is passed before the exterior one.
            case InventoryType.CheckIn or InventoryType.CheckOut when NewInventoryBooking != null && NewInventoryType != null && _newAnomalyExteriorNote != null && _newAnomalyInteriorNote != null:
            {
                await _inventoryApiService
                      .CreateOrUpdate(NewInventoryBooking, NewInventoryType.Value, _newAnomalyInteriorNote.Value, _newAnomalyExteriorNote.Value, NewAnomalies, EnergyPercentage, Kilometers).ConfigureAwait(false);
                break;
            }
            // E-fleet anomalies are created as a batch, and manager inventories send nothing here
            // because their anomalies were saved when added.
            case InventoryType.EFleetSubscriber:
                await _anomalyApiService.CreateRange(NewAnomalies);
                break;
        }
    }

    private void ClearBookingVehicleAccessManager(bool dispose)
    {
        if (dispose)
        {
            // Disposal is optional because the access manager may still be used elsewhere; the
            // reference is dropped in both cases.
            BookingVehicleAccessManager?.Dispose();
        }

        BookingVehicleAccessManager = null;
    }

    /// <summary>
    /// Handler of the bookings manager's BookingChanged event, subscribed in the constructor; it
    /// never forces the update.
    /// </summary>
    private void OnBookingUpdated(BusinessObject.Booking booking)
    {
        OnBookingUpdated(booking, forceRaiseBookingUpdated: false);
    }

    /// <summary>
    /// A change of another booking than the inventory's is ignored unless forced, as when a booking
    /// is given to the inventory.
    /// </summary>
    private void OnBookingUpdated(BusinessObject.Booking booking, bool forceRaiseBookingUpdated)
    {
        // A forced call accepts any booking, even null, and still raises BookingUpdated.
        if (!forceRaiseBookingUpdated && (booking == null || booking.Id != NewInventoryBooking?.Id))
            return;

        NewInventoryBooking = booking;
        BookingUpdated?.Invoke();
    }

    /// <summary>
    /// Raised after NewInventoryBooking has been replaced, both for forced calls and for matching
    /// updates.
    /// </summary>
    public event Action BookingUpdated;
}
