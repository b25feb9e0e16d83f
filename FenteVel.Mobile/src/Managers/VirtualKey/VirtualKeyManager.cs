/*
 * Forwards messages fetched from the ODE API to a vehicle over BLE one at a time, confirms each
 * one to the API after the BLE service reports it sent, and reports the outcome as an
 * UpdateVehicleResult. A public call fetches the messages, registers BLE event handlers, stores a
 * VehicleUpdate cursor and awaits a completion source under UpdateVehicleTaskKey. The handlers
 * then advance the cursor or complete that source with a result. _currentState rejects overlapping
 * calls and tells the connection handlers whether they serve an update or a reconnect, since the
 * cursor, peripheral name and completion key are shared fields.
 */
using FenteVel.Mobile.Services.Api;
using FenteVel.Mobile.Services.Device.Ble;
using FenteVel.Mobile.Services.Device.Ble.Ode;
using TalraLor.BusinessObject;
using DaldeZo.Library.Mobile.ErrorHandler;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.WebApi.Client;
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.Mobile.Managers.VirtualKey;

/// <summary>
/// Exception that carries an UpdateVehicleResult in Error.
/// </summary>
public class UpdateVehicleException : Exception
{
    public UpdateVehicleException(UpdateVehicleResult error)
    {
        Error = error;
    }

    public UpdateVehicleResult Error { get; }
}

/// <summary>
/// Cursor over one message group for one peripheral, with the key used to encrypt requests and
/// whether the group came from a vehicle update or a booking update.
/// </summary>
public class VehicleUpdate
{
    private readonly HousingVirtualKeyMessage _emobMessage;
    private readonly string _encryptionKey;
    /// <summary>
    /// -1 means no message has been taken yet, so CurrentMessage is null until the first MoveNext.
    /// </summary>
    private int _currentMessageIndex = -1;

    public VehicleUpdate(string peripheralName, HousingVirtualKeyMessage emobMessage, string encryptionKey)
    {
        PeripheralName = peripheralName;
        _emobMessage = emobMessage;
        _encryptionKey = encryptionKey;
        // Vehicle updates leave BookingCode null and never need a reconnect.
        VehicleUpdateType = VehicleUpdateType.Multiple;
    }

    public VehicleUpdate(string peripheralName, HousingVirtualKeyMessage emobMessage, string encryptionKey, string bookingCode)
    {
        PeripheralName = peripheralName;
        _emobMessage = emobMessage;
        _encryptionKey = encryptionKey;
        // Booking updates: with a null encryptionKey this makes IsReconnectionNeeded true.
        VehicleUpdateType = VehicleUpdateType.Single;
        BookingCode = bookingCode;
    }

    public string BookingCode { get; }

    public HousingMessage CurrentMessage
    {
        get
        {
            if (_currentMessageIndex < 0)
                return null;
            return _emobMessage.Messages[_currentMessageIndex];
        }
    }

    /// <summary>
    /// Falls back to the key sent with the messages when the caller gave none.
    /// </summary>
    public string EncryptionKey => _encryptionKey ?? _emobMessage.VirtualKeyEncryptionKey;

    /// <summary>
    /// With 3 messages Count - 1 is 2, so indices -1, 0 and 1 have a next message and index 2 does
    /// not; with no messages it is false at once.
    /// </summary>
    public bool HasNextMessage => _currentMessageIndex < _emobMessage.Messages.Count - 1;

    public bool IsReconnectionNeeded => _encryptionKey == null && VehicleUpdateType == VehicleUpdateType.Single;

    public string PeripheralName { get; }

    public VehicleUpdateType VehicleUpdateType { get; }

    /// <summary>
    /// Does nothing past the last message, so CurrentMessage stays on it.
    /// </summary>
    public void MoveNext()
    {
        if (HasNextMessage)
            _currentMessageIndex++;
    }
}

public class VirtualKeyManager
{
    /// <summary>
    /// Passed as the booking code when a booking update first connects without a caller key;
    /// ReconnectVehicle later uses the real booking code.
    /// </summary>
    private const string ForwardEmobMessageBookingCode = "FFFFFF";
    /// <summary>
    /// One key for the completion source: each public call or loop pass creates it, and
    /// FinishUpdatingVehicle completes and removes it.
    /// </summary>
    private const string UpdateVehicleTaskKey = nameof(UpdateVehicleTaskKey);

    private readonly IBleDeviceService _bleDeviceService;
    private readonly IErrorHandler _errorHandler;
    private readonly IOdeApiService _odeApiService;
    private readonly TaskCompletionSourceUtility _taskCompletionSourceUtility;
    /// <summary>
    /// Set when a peripheral reports ready, and used to disconnect it when a group ends with a
    /// failed result.
    /// </summary>
    private string _currentPeripheralName;

    private VkManagerState _currentState;

    /// <summary>
    /// Keeps the handlers from being attached twice, which would run each of them twice per event.
    /// </summary>
    private bool _isBleEventsRegistered;

    private VehicleUpdate _vehicleUpdate;

    public VirtualKeyManager(IOdeApiService odeApiService, IBleDeviceService bleDeviceService, IErrorHandler errorHandler)
    {
        _odeApiService = odeApiService;
        _bleDeviceService = bleDeviceService;
        _errorHandler = errorHandler;
        _currentState = VkManagerState.Idle;
        _taskCompletionSourceUtility = new TaskCompletionSourceUtility();
    }

    /// <summary>
    /// Sends every message group for the vehicle in turn, stops at the first group whose result is
    /// not Success, and returns that result.
    /// </summary>
    public async Task<UpdateVehicleResult> UpdateVehicle(string peripheralName, Guid vehicleId, string encryptionKey)
    {
        if (_currentState != VkManagerState.Idle)
            return UpdateVehicleResult.VirtualKeyManagerBusy;

        ChangeState(VkManagerState.UpdatingVehicle);

        try
        {
            var emobMessages = await _odeApiService.GetOdeMessagesForVehicle(vehicleId);

            // Groups that exist but are all empty count as no message.
            if (!emobMessages.Any(x => x.Messages.Count > 0))
            {
                ChangeState(VkManagerState.Idle);
                return UpdateVehicleResult.NoEmobMessage;
            }

            // This path never connects by itself, so the peripheral must already accept requests.
            if (!_bleDeviceService.CanSendRequestTo(peripheralName))
            {
                ChangeState(VkManagerState.Idle);
                return UpdateVehicleResult.PeripheralDisconnected;
            }

            RegisterBleEventsIfNeeded();

            var currentMessageIndex = 0;
            var updateVehicleResult = UpdateVehicleResult.Success;

            // Each pass waits for the handlers to complete the source; an empty group completes as
            // Success straight away because HasNextMessage is false.
            while (currentMessageIndex < emobMessages.Count && updateVehicleResult == UpdateVehicleResult.Success)
            {
                var emobMessage = emobMessages[currentMessageIndex];
                _vehicleUpdate = new VehicleUpdate(peripheralName, emobMessage, encryptionKey);
                // Created before sending starts, so that a handler completing the group finds it
                // under the key.
                var tcs = _taskCompletionSourceUtility.CreateTcs<UpdateVehicleResult>(UpdateVehicleTaskKey);

                await StartSendingProcessAsync();
                // For vehicle updates FinishUpdatingVehicle completes this without resetting
                // state, so the handlers stay attached for the next group.
                updateVehicleResult = await tcs.Task;

                currentMessageIndex++;
            }

            // Resets the state and detaches the handlers once the loop ends, whatever the last
            // result was.
            FinishUpdatingVehicle();
            return updateVehicleResult;
        }
        catch (WebApiException ex)
        {
            ChangeState(VkManagerState.Idle);
            // A 404 from the API means the vehicle has no messages; any other API error is
            // rethrown after the state is reset.
            if (ex.StatusCode != HttpStatusCode.NotFound)
                throw;

            ChangeState(VkManagerState.Idle);
            return await Task.FromResult(UpdateVehicleResult.NoEmobMessage);
        }
        catch (WebException)
        {
            ChangeState(VkManagerState.Idle);
            // Network failures are returned as NetworkError instead of propagating.
            return await Task.FromResult(UpdateVehicleResult.NetworkError);
        }
        catch (Exception ex)
        {
            // Any other failure goes to the error handler and is reported as HandledUnknownError
            // rather than thrown.
            ChangeState(VkManagerState.Idle);
            await _errorHandler.HandleErrorAsync(ex);
            return await Task.FromResult(UpdateVehicleResult.HandledUnknownError);
        }
    }

    /// <summary>
    /// Sends one booking's messages; with no encryptionKey it first connects with the key sent
    /// alongside the messages and, after the last message, reconnects with the booking code before
    /// completing.
    /// </summary>
    public async Task<UpdateVehicleResult> UpdateVehicleForBooking(string bookingCode, string peripheralName, string? encryptionKey = null)
    {
        if (_currentState != VkManagerState.Idle)
            return UpdateVehicleResult.VirtualKeyManagerBusy;

        ChangeState(VkManagerState.UpdatingVehicle);

        try
        {
            var emobMessage = await _odeApiService.GetOdeMessagesForBooking(bookingCode);

            if (!emobMessage.Messages.Any())
            {
                ChangeState(VkManagerState.Idle);
                return UpdateVehicleResult.NoEmobMessage;
            }

            // This path can connect by itself, so it only needs BLE to be usable rather than a
            // peripheral that already accepts requests.
            if (! await _bleDeviceService.CanConnectByBle())
            {
                ChangeState(VkManagerState.Idle);
                return UpdateVehicleResult.BleNotReady;
            }

            RegisterBleEventsIfNeeded();
            _vehicleUpdate = new VehicleUpdate(peripheralName, emobMessage, encryptionKey, bookingCode);
            var tcs = _taskCompletionSourceUtility.CreateTcs<UpdateVehicleResult>(UpdateVehicleTaskKey);

            // Without a caller key, sending starts from the PeripheralReady handler once the
            // connection is up; with a key it starts straight away.
            if (encryptionKey == null)
                await _bleDeviceService.StartScanAndConnectAsync(peripheralName, new OdeProtocol(), emobMessage.VirtualKeyEncryptionKey, CancellationToken.None,
                    ForwardEmobMessageBookingCode);
            else
                await StartSendingProcessAsync();

            // A handler completes this with the final result, and for a single update that handler
            // also resets the state and detaches the handlers.
            return await tcs.Task;
        }
        catch (WebApiException ex)
        {
            // Unlike UpdateVehicle, this catch also detaches the handlers before it rethrows
            // non-404 errors.
            FinishUpdatingVehicle();
            if (ex.StatusCode != HttpStatusCode.NotFound)
                throw;

            ChangeState(VkManagerState.Idle);
            return await Task.FromResult(UpdateVehicleResult.NoEmobMessage);
        }
        catch (WebException)
        {
            ChangeState(VkManagerState.Idle);
            return await Task.FromResult(UpdateVehicleResult.NetworkError);
        }
        catch (Exception)
        {
            // Any other failure detaches the handlers, resets to Idle and propagates to the
            // caller.
            FinishUpdatingVehicle();
            throw;
        }
    }

    private async Task BleDeviceServiceOnEmobMessageSentAsync(string peripheralName)
    {
        await ConfirmEmobMessageSentAndMoveNext();
    }

    /// <summary>
    /// One event serves both connections: in UpdatingVehicle it starts sending, in
    /// ReconnectingVehicle it means the reconnect succeeded and ends the booking update as Success,
    /// and in other states it only records the name.
    /// </summary>
    private async Task BleDeviceServiceOnPeripheralReadyAsync(string peripheralName)
    {
        _currentPeripheralName = peripheralName;

        switch (_currentState)
        {
            case VkManagerState.UpdatingVehicle:
                await StartSendingProcessAsync();
                break;
            case VkManagerState.ReconnectingVehicle:
                FinishUpdatingVehicle(UpdateVehicleResult.Success,
                    _vehicleUpdate.VehicleUpdateType == VehicleUpdateType.Single);
                break;
        }
    }

    private void ChangeState(VkManagerState newState)
    {
        _currentState = newState;
    }

    /// <summary>
    /// The API confirmation is awaited before the next message is sent, so messages go out strictly
    /// one after another.
    /// </summary>
    private async Task ConfirmEmobMessageSentAndMoveNext()
    {
        await _odeApiService.ConfirmOdeMessage(_vehicleUpdate.CurrentMessage.Id);
        await SendNextVehicleUpdate();
    }

    /// <summary>
    /// Ends the current group by clearing the cursor, disconnecting the peripheral on any failure
    /// and handing the result to the waiting public call. resetManagerState is true for booking
    /// updates, which end here, while vehicle updates leave the reset to UpdateVehicle after its
    /// loop.
    /// </summary>
    private void FinishUpdatingVehicle(UpdateVehicleResult result, bool resetManagerState)
    {
        // Cleared first, so that a disconnect event caused by the failure path below finds no
        // cursor and is ignored.
        _vehicleUpdate = null!;

        if (result != UpdateVehicleResult.Success)
            _bleDeviceService.DisconnectPeripheralAsync(_currentPeripheralName);

        _taskCompletionSourceUtility.SendTcsResultAndDelete(UpdateVehicleTaskKey, result);
        
        if (resetManagerState)
        {
            _currentPeripheralName = null!;
            UnregisterBleEventsIfNeeded();
            ChangeState(VkManagerState.Idle);
        }
    }

    /// <summary>
    /// Reset used by the public methods after their loop or on exceptions, with no result to
    /// deliver.
    /// </summary>
    private void FinishUpdatingVehicle()
    {
        _currentPeripheralName = null!;
        UnregisterBleEventsIfNeeded();
        ChangeState(VkManagerState.Idle);
    }

    /// <summary>
    /// A missing error, an authentication error or an unexpected-data error gives
    /// ErrorSendingMessage, a timeout gives Timeout, and any other error type throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    private UpdateVehicleResult GetErrorResultFromOdeException(OdeProtocolException odeProtocolException)
    {
        if (odeProtocolException.OdeProtocolError == null)
            return UpdateVehicleResult.ErrorSendingMessage;

        return odeProtocolException.OdeProtocolError.Type switch
        {
            OdeProtocolErrorType.Authentication => UpdateVehicleResult.ErrorSendingMessage,
            OdeProtocolErrorType.UnexpectedDataReceived => UpdateVehicleResult.ErrorSendingMessage,
            OdeProtocolErrorType.Timeout => UpdateVehicleResult.Timeout,
            _ => throw new ArgumentOutOfRangeException()
        };
    }

    /// <summary>
    /// After all messages are forwarded without a vehicle key, the booking code is set on the BLE
    /// service and the vehicle is connected again with it; the connection events then end the
    /// update, as Success once the peripheral is ready.
    /// </summary>
    private async Task ReconnectVehicle()
    {
        // Assigned before disconnecting, so the disconnect is ignored and the connection events
        // raised meanwhile are handled as a reconnect.
        _currentState = VkManagerState.ReconnectingVehicle;
        _bleDeviceService.SetBookingCode(_vehicleUpdate.BookingCode);
        await _bleDeviceService.DisconnectPeripheralAsync(_vehicleUpdate.PeripheralName);
        await _bleDeviceService.StartScanAndConnectAsync(_vehicleUpdate.PeripheralName, new OdeProtocol(), _vehicleUpdate.EncryptionKey, CancellationToken.None,
            _vehicleUpdate.BookingCode);
    }

    private void RegisterBleEventsIfNeeded()
    {
        if (_isBleEventsRegistered)
            return;

        _bleDeviceService.ScanTimeoutElapsed += BleDeviceServiceOnScanTimeoutElapsed;
        _bleDeviceService.PeripheralFailedToConnect += BleDeviceServiceOnPeripheralFailedToConnect;
        _bleDeviceService.PeripheralReady += BleDeviceServiceOnPeripheralReady;
        _bleDeviceService.PeripheralDisconnected += BleDeviceServiceOnPeripheralDisconnected;
        _bleDeviceService.EmobMessageSent += BleDeviceServiceOnEmobMessageSent;
        _bleDeviceService.ErrorSendingEmobMessageOccured += BleDeviceServiceOnErrorSendingEmobMessageOccured;
        _bleDeviceService.OdeProtocolExceptionOccured += BleDeviceServiceOnOdeProtocolExceptionOccured;

        _isBleEventsRegistered = true;
    }

    /// <summary>
    /// After the last confirmed message the group ends, by way of a reconnect for keyless booking
    /// updates; otherwise the next message is sent and its outcome arrives later as a BLE event.
    /// </summary>
    private async Task SendNextVehicleUpdate()
    {
        if (!_vehicleUpdate.HasNextMessage)
        {
            if (_vehicleUpdate.IsReconnectionNeeded)
                await ReconnectVehicle();
            else
                FinishUpdatingVehicle(UpdateVehicleResult.Success, _vehicleUpdate.VehicleUpdateType == VehicleUpdateType.Single);

            return;
        }

        _vehicleUpdate.MoveNext();
        var messageToSend = _vehicleUpdate.CurrentMessage;

        // Each message's Content is sent as a ForwardEmobMessage request with the update's
        // encryption key.
        await _bleDeviceService.SendRequest(_vehicleUpdate.PeripheralName, _vehicleUpdate.EncryptionKey, BleRequestType.ForwardEmobMessage, messageToSend.Content);
    }

    /// <summary>
    /// Waits one second, then sends the first message.
    /// </summary>
    private async Task StartSendingProcessAsync()
    {
        await Task.Delay(1000);
        await SendNextVehicleUpdate();
    }

    /// <summary>
    /// Returns at once when nothing is attached, so both the public methods and
    /// FinishUpdatingVehicle can call it.
    /// </summary>
    private void UnregisterBleEventsIfNeeded()
    {
        if (!_isBleEventsRegistered)
            return;

        _bleDeviceService.ScanTimeoutElapsed -= BleDeviceServiceOnScanTimeoutElapsed;
        _bleDeviceService.PeripheralFailedToConnect -= BleDeviceServiceOnPeripheralFailedToConnect;
        _bleDeviceService.PeripheralReady -= BleDeviceServiceOnPeripheralReady;
        _bleDeviceService.PeripheralDisconnected -= BleDeviceServiceOnPeripheralDisconnected;
        _bleDeviceService.EmobMessageSent -= BleDeviceServiceOnEmobMessageSent;
        _bleDeviceService.ErrorSendingEmobMessageOccured -= BleDeviceServiceOnErrorSendingEmobMessageOccured;
        _bleDeviceService.OdeProtocolExceptionOccured -= BleDeviceServiceOnOdeProtocolExceptionOccured;

        _isBleEventsRegistered = false;
    }

    /// <summary>
    /// Event handlers here are synchronous, so the async work runs without the event raiser
    /// awaiting it.
    /// </summary>
    private void BleDeviceServiceOnEmobMessageSent(string peripheralName)
    {
        BleDeviceServiceOnEmobMessageSentAsync(peripheralName).SafeFireAndForget();
    }

    /// <summary>
    /// A BLE send failure ends the group with ErrorSendingMessage.
    /// </summary>
    private void BleDeviceServiceOnErrorSendingEmobMessageOccured(string peripheralName)
    {
        FinishUpdatingVehicle(UpdateVehicleResult.ErrorSendingMessage,
            _vehicleUpdate.VehicleUpdateType == VehicleUpdateType.Single);
    }

    private void BleDeviceServiceOnOdeProtocolExceptionOccured(string peripheralName, OdeProtocolException odeProtocolException)
    {
        FinishUpdatingVehicle(GetErrorResultFromOdeException(odeProtocolException),
            _vehicleUpdate.VehicleUpdateType == VehicleUpdateType.Single);
    }

    private void BleDeviceServiceOnPeripheralDisconnected(string peripheralName)
    {
        // No cursor means no group is running, which includes the moment just after
        // FinishUpdatingVehicle cleared it.
        if (_vehicleUpdate == null)
            return;

        if (_currentState == VkManagerState.UpdatingVehicle)
            FinishUpdatingVehicle(UpdateVehicleResult.PeripheralDisconnected, _vehicleUpdate.VehicleUpdateType == VehicleUpdateType.Single);
    }

    /// <summary>
    /// Gives FailedToConnect during an update and FailedToReconnect during a reconnect, and is
    /// ignored when Idle.
    /// </summary>
    private void BleDeviceServiceOnPeripheralFailedToConnect(string peripheralName)
    {
        switch (_currentState)
        {
            case VkManagerState.UpdatingVehicle:
                FinishUpdatingVehicle(UpdateVehicleResult.FailedToConnect, _vehicleUpdate.VehicleUpdateType == VehicleUpdateType.Single);
                break;
            case VkManagerState.ReconnectingVehicle:
                FinishUpdatingVehicle(UpdateVehicleResult.FailedToReconnect, _vehicleUpdate.VehicleUpdateType == VehicleUpdateType.Single);
                break;
        }
    }

    private void BleDeviceServiceOnPeripheralReady(string peripheralName)
    {
        BleDeviceServiceOnPeripheralReadyAsync(peripheralName).SafeFireAndForget();
    }

    /// <summary>
    /// A scan timeout gives PeripheralNotFound during an update and FailedToReconnect during a
    /// reconnect.
    /// </summary>
    private void BleDeviceServiceOnScanTimeoutElapsed(string peripheralName)
    {
        switch (_currentState)
        {
            case VkManagerState.UpdatingVehicle:
                FinishUpdatingVehicle(UpdateVehicleResult.PeripheralNotFound, _vehicleUpdate.VehicleUpdateType == VehicleUpdateType.Single);
                break;
            case VkManagerState.ReconnectingVehicle:
                FinishUpdatingVehicle(UpdateVehicleResult.FailedToReconnect, _vehicleUpdate.VehicleUpdateType == VehicleUpdateType.Single);
                break;
        }
    }

    /// <summary>
    /// Idle accepts a new public call, UpdatingVehicle covers fetching and sending, and
    /// ReconnectingVehicle covers the booking-code reconnect after keyless booking sends.
    /// </summary>
    private enum VkManagerState
    {
        Idle,
        UpdatingVehicle,
        ReconnectingVehicle
    }
}
