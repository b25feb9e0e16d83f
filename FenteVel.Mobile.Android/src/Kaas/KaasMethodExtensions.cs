/*
 * Adapts the callback-style KAAS vehicle SDK to Task-based calls. Each method builds a receiver
 * typed for the expected result and gives it the caller's cancellation token. It then starts the
 * matching operation on the shared KAAS instance with Async(receiver) and returns the receiver's
 * Task, so completion depends on the SDK calling that receiver back. The private nested classes
 * differ only in their result type. Disconnect and IsConnected also unwrap the Java Boolean they
 * receive into a .NET bool.
 */
using Android.Runtime;

using Com.Tallatra.Kaas.Library;
using Com.Tallatra.Kaas.Library.External;

using Java.Lang;

using System.Threading;
using System.Threading.Tasks;

namespace FenteVel.Mobile.Android.Kaas;

public static class KaasMethodExtensions
{
    /// <summary>
    /// Connect is passed a fixed argument of 30, and the Task completes with whatever
    /// ConnectionResult the SDK reports to the receiver.
    /// </summary>
    public static Task<ConnectionResult> Connect(CancellationToken cancellationToken = default)
    {
        var receiver = new DelegatingReceiveBluetoothConnectionResultCallback(cancellationToken);
        KAAS.Shared.Connect(30).Async(receiver);
        return receiver.Task;
    }

    /// <summary>
    /// Awaits the Java Boolean delivered by the SDK and converts it with BooleanValue; a null
    /// result would throw a NullReferenceException here.
    /// </summary>
    public static async Task<bool> Disconnect(CancellationToken cancellationToken = default)
    {
        var receiver = new DelegatingReceiveDisconnectCallback(cancellationToken);
        KAAS.Shared.Disconnect().Async(receiver);
        Boolean result = await receiver.Task;
        return result.BooleanValue();
    }

    /// <summary>
    /// Starts the pending operation exposed by the SelectedVirtualKey property rather than calling
    /// a method. The result type is nullable, so callers must handle the case where no key comes
    /// back.
    /// </summary>
    public static Task<VirtualKey?> GetSelectedVirtualKey(CancellationToken cancellationToken = default)
    {
        var receiver = new DelegatingGetSelectedVirtualKeyCallBack(cancellationToken);
        KAAS.Shared.SelectedVirtualKey.Async(receiver);
        return receiver.Task;
    }

    /// <summary>
    /// Requests every data item through DataItem.AllDataSet. GetVehicleDoorsLockStatus below uses
    /// the same receiver type but asks only for DoorsLockStatus.
    /// </summary>
    public static Task<VehicleDataResponse> GetvehicleData(CancellationToken cancellationToken = default)
    {
        var receiver = new DelegatingReceiveVehicleDataCallback(cancellationToken);
        KAAS.Shared.GetVehicleData(DataItem.AllDataSet).Async(receiver);
        return receiver.Task;
    }

    public static Task<VehicleDataResponse> GetVehicleDoorsLockStatus(CancellationToken cancellationToken = default)
    {
        var receiver = new DelegatingReceiveVehicleDataCallback(cancellationToken);
        KAAS.Shared.GetVehicleData(DataItem.DoorsLockStatus).Async(receiver);
        return receiver.Task;
    }

    /// <summary>
    /// The keys arrive as a Java-backed JavaList, not a .NET list.
    /// </summary>
    public static Task<JavaList<VirtualKey>> GetVirtualKeys(CancellationToken cancellationToken = default)
    {
        var receiver = new DelegatingReceiveVirtualKeysCallback(cancellationToken);
        KAAS.Shared.VirtualKeys.Async(receiver);
        return receiver.Task;
    }

    public static async Task<bool> IsConnected(CancellationToken cancellationToken = default)
    {
        var receiver = new DelegatingReceiveIsConnectedCallback(cancellationToken);
        KAAS.Shared.IsConnected().Async(receiver);
        Boolean result = await receiver.Task;
        return result.BooleanValue();
    }

    /// <summary>
    /// Scans with the same fixed argument of 30 as Connect; callers read IsVisible on the result.
    /// </summary>
    public static Task<ScanResult> Scan(CancellationToken cancellationToken = default)
    {
        var receiver = new DelegatingReceiveScanCallback(cancellationToken);
        KAAS.Shared.Scan(30).Async(receiver);
        return receiver.Task;

    }

    /// <summary>
    /// Sends a single Command and completes with its CommandResult. The service uses this for lock,
    /// unlock and immobilizer commands.
    /// </summary>
    public static Task<CommandResult> SendCommand(Command command, CancellationToken cancellationToken = default)
    {
        var receiver = new DelegatingReceiveCommandResultCallback(cancellationToken);
        KAAS.Shared.SendCommand(command).Async(receiver);
        return receiver.Task;
    }

    /// <summary>
    /// Each nested receiver only fixes the generic result type and forwards the token to
    /// DelegatingListenerBase; none adds logic of its own.
    /// </summary>
    private class DelegatingGetSelectedVirtualKeyCallBack : DelegatingListenerBase<VirtualKey>
    {
        public DelegatingGetSelectedVirtualKeyCallBack(CancellationToken cancellationToken)
        : base(cancellationToken)
        {
        }
    }
    private class DelegatingReceiveBluetoothConnectionResultCallback : DelegatingListenerBase<ConnectionResult>
    {
        public DelegatingReceiveBluetoothConnectionResultCallback(CancellationToken cancellationToken)
            : base(cancellationToken)
        {
        }
    }
    
    private class DelegatingReceiveCommandResultCallback : DelegatingListenerBase<CommandResult>
    {
        public DelegatingReceiveCommandResultCallback(CancellationToken cancellationToken)
            : base(cancellationToken)
        {
        }
    }
    /// <summary>
    /// Disconnect and IsConnected receivers both carry the Java Boolean that their public methods
    /// then unwrap.
    /// </summary>
    private class DelegatingReceiveDisconnectCallback : DelegatingListenerBase<Boolean>
    {
        public DelegatingReceiveDisconnectCallback(CancellationToken cancellationToken)
            : base(cancellationToken)
        {
        }
    }

    private class DelegatingReceiveIsConnectedCallback : DelegatingListenerBase<Boolean>
    {
        public DelegatingReceiveIsConnectedCallback(CancellationToken cancellationToken)
            : base(cancellationToken)
        {
        }
    }

    private class DelegatingReceiveScanCallback : DelegatingListenerBase<ScanResult>
    {
        public DelegatingReceiveScanCallback(CancellationToken cancellationToken)
            : base(cancellationToken)
        {
        }
    }
    private class DelegatingReceiveVehicleDataCallback : DelegatingListenerBase<VehicleDataResponse>
    {
        public DelegatingReceiveVehicleDataCallback(CancellationToken cancellationToken)
            : base(cancellationToken)
        {
        }
    }
    private class DelegatingReceiveVirtualKeysCallback : DelegatingListenerBase<JavaList<VirtualKey>>
    {
        public DelegatingReceiveVirtualKeysCallback(CancellationToken cancellationToken)
            : base(cancellationToken)
        {
        }
    }
}
