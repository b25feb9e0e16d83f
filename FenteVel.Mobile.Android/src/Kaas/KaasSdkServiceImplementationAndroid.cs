/*
 * Implements the app's KAAS service on Android on top of the KAAS SDK. Connecting, scanning,
 * commands, vehicle data and key lists go through KaasMethodExtensions and are awaited. Session,
 * token and key-selection calls block with Sync(). SDK failures become app exceptions: three
 * Bluetooth scan reasons map to dedicated Bluetooth exceptions, and other errors become a
 * BusinessException or whatever KaasErrorHelper derives from the message. The door-lock state is
 * kept locally and changes only after a lock or unlock command succeeds.
 */
using Android.Runtime;

using Com.Tallatra.Kaas.Library;
using Com.Tallatra.Kaas.Library.External;
using Com.Calvetor.Rxandroidble2.Exceptions;

using FenteVel.Mobile.Exceptions;
using FenteVel.Mobile.Features.Vehicle.Resources;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.Model;
using FenteVel.Mobile.Services.Device;

using DaldeZo.Library.Mobile;
using DaldeZo.Library.Mobile.NewViewModel;

using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Xamarin.Essentials;

namespace FenteVel.Mobile.Android.Kaas;

public class KaasSdkServiceImplementationAndroid : IKaasSdkService
{
    public bool IsSdkInitialized { get; private set; }

    /// <summary>
    /// Returns the locally tracked flag rather than a fresh reading from the vehicle.
    /// </summary>
    public Task<bool?> AreVehicleDoorsLocked()
    {
        return Task.FromResult((bool?) _areVehicleDoorsLocked);
    }

    public async Task<bool> CloseSession()
    {
        // Closing when no session is open counts as success, so calling this twice is harmless.
        bool isSessionOpened = await IsSessionOpened().ConfigureAwait(false);
        if (!isSessionOpened)
        {
            return true;
        }

        try
        {
            KAAS.Shared.CloseSession().Sync();
            return true;
        }
        catch (Exception exception)
        {
            // Wraps any SDK failure with the generic error title and the SDK's own message.
            throw new BusinessException(AppResources.GlobalErrorTitle, exception.Message);
        }
    }

    public async Task<bool> ConnectToVehicle()
    {
        try
        {
            ConnectionResult result = await KaasMethodExtensions.Connect();
            return result.IsSuccessful;
        }
        catch (BleScanException ex)
        {
            // Only three BleScanException reasons get dedicated exceptions. Any other reason falls
            // through and reports the connection as failed instead of throwing.
            switch (ex.Reason)
            {
                case BleScanException.BluetoothDisabled:
                    throw new BluetoothDisabledException();
                case BleScanException.LocationPermissionMissing:
                    throw new BluetoothPermissionMissingException();
                case BleScanException.BluetoothNotAvailable:
                    throw new BluetoothNotAvailableOnDeviceException();
            }
            return false;
        }
        catch (Exception exception)
        {
            // Non-Bluetooth failures are translated from their message text by KaasErrorHelper,
            // whose returned exception is thrown here.
            throw KaasErrorHelper.GetKaasExceptionFromMessage(exception.Message); 
        }
    }

    public Task<string?> CreateSessionRequestToken()
    {
        try
        {
            // Blocks until the SDK produces the token. The result is a plain Java object and must
            // be JavaCast to SessionRequest before Token can be read.
            Java.Lang.Object token = KAAS.Shared.CreateSessionRequestToken(false).Sync();

            SessionRequest request = token.JavaCast<SessionRequest>();
            
            return Task.FromResult<string?>(request.Token);
        }
        catch (Exception exception)
        {
            throw new BusinessException(AppResources.GlobalErrorTitle, exception.Message);
        }
    }
    
    public Task<bool> Disconnect()
    {
        return KaasMethodExtensions.Disconnect();
    }

    public async Task<bool> EnableImmobilizer()
    {
        CommandResult commandResult = await KaasMethodExtensions.SendCommand(Command.EnableImmobilizer);
        return commandResult.IsSuccessful;
    }

    /// <summary>
    /// Both a missing selected key and any exception yield null.
    /// </summary>
    public async Task<string?> GetSelectedVirtualKey()
    {
        try
        {
            VirtualKey? virtualKey = await KaasMethodExtensions.GetSelectedVirtualKey();
            return virtualKey?.Id;
        }
        catch (Exception)
        {
            return null;
        }
    }

    public async Task<KaasVehicleData?> GetVehicleData()
    {
        // Each field is read through VehicleDataExtensions, whose readers return null when a value
        // is missing or fails to convert, so one bad item does not fail the whole read.
        VehicleDataResponse vehicleData = await KaasMethodExtensions.GetvehicleData();
        return new KaasVehicleData
        {
            Kilometers = vehicleData.GetOdometerValue(),
            FuelLevel = vehicleData.GetFuelLevel(),
            GpsLocation = vehicleData.GetGeolocation(),
            AreDoorsLocked = vehicleData.AreDoorsLocked(),
            BatteryVoltage = vehicleData.GetBatteryVoltage()
        };
    }

    public Task<bool> InitKaasSdk()
    {
        // Once an Init has succeeded, repeated calls return true without initialising the SDK
        // again.
        if (IsSdkInitialized)
        {
            return Task.FromResult(true);
        }
        KAAS.Config? config = null;
        // Needs a current activity. The null-forgiving operators mean a missing activity or
        // application throws here, outside the try, instead of returning false.
        var currentApplication = Platform.CurrentActivity!.Application!;
        config = new KAAS.Config(currentApplication);

        try
        {
            KAAS.Shared.Init(config);
            // The flag is set only after Init returns, so a failed Init leaves it false and a
            // later call tries again.
            IsSdkInitialized = true;

            return Task.FromResult(true);
        }
        catch (Exception)
        {
            return Task.FromResult(false);
        }
    }

    public Task<bool> IsConnected()
    {
        return KaasMethodExtensions.IsConnected();
    }

    public Task<bool> IsSessionOpened()
    {
        return Task.FromResult(KAAS.Shared.IsSessionOpened);
    }

    public async Task<bool> LockVehicle()
    {
        var commandResult = await KaasMethodExtensions.SendCommand(Command.Lock);
        if (!commandResult.IsSuccessful)
        {
            return false;
        }

        // The flag changes only after the command reports success.
        _areVehicleDoorsLocked = true;
        return true;
    }

    public Task<bool> OpenSession(string openSessionToken)
    {
        try
        {
            // SessionResponse.With wraps the token string for the SDK; the call blocks until it
            // returns or throws.
            KAAS.Shared.OpenSession(SessionResponse.With(openSessionToken)).Sync();
            return Task.FromResult(true);
        }
        catch (Exception ex)
        {
            throw new BusinessException(AppResources.GlobalErrorTitle, ex.Message);
        }
    }

    public async Task<bool> ScanForVehicle()
    {
        try
        {
            ScanResult scanTask = await KaasMethodExtensions.Scan();
            return scanTask.IsVisible;
        }
        catch (BleScanException ex)
        {
            switch (ex.Reason)
            {
                case BleScanException.BluetoothDisabled:
                    throw new BluetoothDisabledException();
                case BleScanException.LocationPermissionMissing:
                    throw new BluetoothPermissionMissingException();
                case BleScanException.BluetoothNotAvailable:
                    throw new BluetoothNotAvailableOnDeviceException();
            }
            return false;

        }
        catch (Exception exception)
        {
            // Unlike ConnectToVehicle, other failures here become a BusinessException rather than
            // going through KaasErrorHelper.
            throw new BusinessException(AppResources.GlobalErrorTitle, exception.Message);
        }
    }

    public async Task SelectVirtualKey(string virtualKeyId)
    {
        try
        {
            // Loads all available keys via ExecuteAsyncWithMessage with a progress text resource,
            // then picks the one whose Id matches.
            var virtualKeys = await KaasMethodExtensions.GetVirtualKeys().ExecuteAsyncWithMessage(VehicleResources.GettingVirtualKeysInProgress);

            VirtualKey? virtualKey = virtualKeys?.FirstOrDefault(k => k.Id == virtualKeyId);

            if (virtualKey is null)
            {
                // The not-found exception carries the requested Id and every known Id. Because it
                // is thrown inside the try, it also passes through KaasErrorHelper's message
                // translation below.
                throw new NoValidKaasVirtualKeyForBookingException(virtualKeyId, virtualKeys?.Select(k => k.Id).ToList());
            }

            KAAS.Shared.SelectVirtualKey(SelectVirtualKeyRequest.FromVirtualKey(virtualKey)).Sync();

        }
        catch (Exception exception)
        {
            throw KaasErrorHelper.GetKaasExceptionFromMessage(exception.Message); 
        }
    }

    public async Task<bool> UnlockVehicle()
    {
        // A single command both unlocks the vehicle and disables the immobilizer.
        var commandResult = await KaasMethodExtensions.SendCommand(Command.UnlockAndDisableImmobilizer);
        if (!commandResult.IsSuccessful)
        {
            return false;
        }

        _areVehicleDoorsLocked = false;
        return true;
    }

    /// <summary>
    /// Starts as true, so before any command succeeds AreVehicleDoorsLocked reports the doors as
    /// locked.
    /// </summary>
    bool _areVehicleDoorsLocked = true;
}
