using System;

namespace Com.Calvetor.Rxandroidble2.Internal.Operations
{
    /// <summary>
    /// Interface for <c>Operation</c>
    /// </summary>
    [global::Android.Runtime.Register ("com/calvetor/rxandroidble2/internal/operations/Operation", "", "Com.Calvetor.Rxandroidble2.Internal.Operations.IOperationInvoker")]
    [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IOperation : global::Java.Lang.IComparable, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
        /// <summary>
        /// Returns the defined [Priority] of the implementing <see cref="IOperation"/>
        /// </summary>
        /// <returns>The defined priority;</returns>
        [global::Android.Runtime.Register ("definedPriority", "()Lcom/calvetor/rxandroidble2/internal/Priority;", "GetDefinedPriorityHandler:Com.Calvetor.Rxandroidble2.Internal.Operations.IOperationInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
        global::Com.Calvetor.Rxandroidble2.Internal.Priority DefinedPriority ();
	}
}
