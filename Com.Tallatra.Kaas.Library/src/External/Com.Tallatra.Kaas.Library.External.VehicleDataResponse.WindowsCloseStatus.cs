/*
 * Binds three slots of a Java window-closure object in both directions. Managed code reads and
 * writes WindowRearLeft and WindowRearRight and calls SetRoofOpen; each makes a virtual JNI call
 * through the shared _members table. Java reaches managed overrides through the static n_ methods,
 * whose delegates are built on first use by the Get…Handler methods named in the Register
 * attributes and cached in the cb_ fields. Each n_ method looks up the managed wrappers for Java's
 * this and argument without taking ownership. It then forwards to the virtual member, so an
 * override in a managed subclass is the code that runs.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Tallatra.Kaas.Library.External;

namespace Com.Tallatra.Kaas.Library.External
{
    public partial class VehicleDataResponse
    {
        public partial class WindowsCloseStatus : VehicleDataResponse.WindowCloseArrayItem
        {
            /// <summary>
            /// The first request creates the delegate over the n_ method and stores it in the cb_
            /// field; later requests return the cached one.
            /// </summary>
            static Delegate GetSetWindowRearLeft_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_Handler()
            {
                if (cb_setWindowRearLeft_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_ == null)
                    cb_setWindowRearLeft_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetWindowRearLeft_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_));
                return cb_setWindowRearLeft_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_;
            }

            static void n_SetWindowRearLeft_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                // DoNotTransfer because the Java caller still owns both references; the wrappers
                // must not release them.
                var __this = Java.Lang.Object.GetObject<VehicleDataResponse.WindowsCloseStatus>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = Java.Lang.Object.GetObject<VehicleDataResponse.WindowCloseState>(native_p0, JniHandleOwnership.DoNotTransfer);
                // Going through the virtual property lets a managed subclass's override handle the
                // Java call.
                __this.WindowRearLeft = p0;
            }

            public virtual unsafe VehicleDataResponse.WindowCloseState WindowRearLeft
            {
                [Register("getWindowRearLeft", "()Lcom/tallatra/kaas/library/external/VehicleDataResponse$WindowCloseState;", "GetGetWindowRearLeftHandler")]
                get
                {
                    // Virtual invocation, so an override of getWindowRearLeft in a Java subclass
                    // runs.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getWindowRearLeft.()Lcom/tallatra/kaas/library/external/VehicleDataResponse$WindowCloseState;", this, null);
                    // The wrapper takes over the returned local reference; a null Java result
                    // yields null.
                    return Java.Lang.Object.GetObject<VehicleDataResponse.WindowCloseState>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                [Register("setWindowRearLeft", "(Lcom/tallatra/kaas/library/external/VehicleDataResponse$WindowCloseState;)V", "GetSetWindowRearLeft_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_Handler")]
                set
                {
                    try
                    {
                        JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                        // A null value is passed as a zero handle, which Java receives as null.
                        __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                        _members.InstanceMethods.InvokeVirtualVoidMethod("setWindowRearLeft.(Lcom/tallatra/kaas/library/external/VehicleDataResponse$WindowCloseState;)V", this, __args);
                    }
                    finally
                    {
                        // Keeps value reachable until the JNI call has finished using its handle;
                        // without it, the wrapper could be collected mid-call.
                        GC.KeepAlive(value);
                    }
                }
            }

            static Delegate GetGetWindowRearRightHandler()
            {
                // Same lazy creation and caching as the setter handlers, using the getter's
                // marshalling signature.
                if (cb_getWindowRearRight == null)
                    cb_getWindowRearRight = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetWindowRearRight));
                return cb_getWindowRearRight;
            }

            static IntPtr n_GetWindowRearRight(IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<VehicleDataResponse.WindowsCloseStatus>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // ToLocalJniHandle gives Java a new local reference that it owns; a null property
                // value becomes a zero handle.
                return JNIEnv.ToLocalJniHandle(__this.WindowRearRight);
            }

            static Delegate GetSetWindowRearRight_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_Handler()
            {
                if (cb_setWindowRearRight_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_ == null)
                    cb_setWindowRearRight_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetWindowRearRight_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_));
                return cb_setWindowRearRight_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_;
            }

            static void n_SetWindowRearRight_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                // Same lookup as the rear-left callback: the references stay owned by Java.
                var __this = Java.Lang.Object.GetObject<VehicleDataResponse.WindowsCloseStatus>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // A null native_p0 produces a null p0, which is forwarded unchanged to the setter.
                var p0 = Java.Lang.Object.GetObject<VehicleDataResponse.WindowCloseState>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.WindowRearRight = p0;
            }

            public virtual unsafe VehicleDataResponse.WindowCloseState WindowRearRight
            {
                [Register("getWindowRearRight", "()Lcom/tallatra/kaas/library/external/VehicleDataResponse$WindowCloseState;", "GetGetWindowRearRightHandler")]
                get
                {
                    // Same virtual getter call as WindowRearLeft, keyed to getWindowRearRight.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getWindowRearRight.()Lcom/tallatra/kaas/library/external/VehicleDataResponse$WindowCloseState;", this, null);
                    return Java.Lang.Object.GetObject<VehicleDataResponse.WindowCloseState>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                [Register("setWindowRearRight", "(Lcom/tallatra/kaas/library/external/VehicleDataResponse$WindowCloseState;)V", "GetSetWindowRearRight_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_Handler")]
                set
                {
                    try
                    {
                        JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                        // Null becomes a zero handle, matching WindowRearLeft's setter.
                        __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                        _members.InstanceMethods.InvokeVirtualVoidMethod("setWindowRearRight.(Lcom/tallatra/kaas/library/external/VehicleDataResponse$WindowCloseState;)V", this, __args);
                    }
                    finally
                    {
                        // Holds value alive across the Java call so its handle stays valid.
                        GC.KeepAlive(value);
                    }
                }
            }

            static Delegate GetSetRoofOpen_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_Handler()
            {
                // Cached in its own cb_ field, independent of the property handlers.
                if (cb_setRoofOpen_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_ == null)
                    cb_setRoofOpen_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetRoofOpen_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_));
                return cb_setRoofOpen_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_;
            }

            static void n_SetRoofOpen_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<VehicleDataResponse.WindowsCloseStatus>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = Java.Lang.Object.GetObject<VehicleDataResponse.WindowCloseState>(native_p0, JniHandleOwnership.DoNotTransfer);
                // Forwards to the virtual method so a managed override of SetRoofOpen receives
                // Java's calls.
                __this.SetRoofOpen(p0);
            }

            /// <summary>
            /// A plain method rather than a property setter; it marshals its argument exactly as
            /// the window setters do, with a zero handle for null and KeepAlive until the call
            /// returns.
            /// </summary>
            [Register("setRoofOpen", "(Lcom/tallatra/kaas/library/external/VehicleDataResponse$WindowCloseState;)V", "GetSetRoofOpen_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_Handler")]
            public virtual unsafe void SetRoofOpen(VehicleDataResponse.WindowCloseState p0)
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setRoofOpen.(Lcom/tallatra/kaas/library/external/VehicleDataResponse$WindowCloseState;)V", this, __args);
                }
                finally
                {
                    GC.KeepAlive(p0);
                }
            }

            /// <summary>
            /// The '$' in the class name addresses the nested Java class; every call in this class
            /// resolves through this table.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/tallatra/kaas/library/external/VehicleDataResponse$WindowsCloseStatus", typeof(VehicleDataResponse.WindowsCloseStatus));
        }
    }
}
