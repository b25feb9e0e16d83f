/*
 * Lets managed code read and write four nullable options on a Java object (a high and a low
 * threshold, a period and an on-change flag) and build preset instances through two Java static
 * factories. Each property getter and setter forwards to the matching Java accessor through
 * _members, the one JniPeerMembers shared by every call in the class. Each accessor also has a
 * static n_ callback and a lazily cached delegate, found through the handler name in its Register
 * attribute, so Java calls reach a managed subclass that overrides the property. Factory results
 * come back as Java references that are wrapped and owned by the returned instance.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Object = Java.Lang.Object;

namespace Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.Request;

/// <summary>
/// Android binding – com.tallatra.kaas.ble.internal.connection.rabbit.vehicledata.request.SubscriptionOptions
/// </summary>
[Register("com/tallatra/kaas/ble/internal/connection/rabbit/vehicledata/request/SubscriptionOptions", DoNotGenerateAcw = true)]
public class SubscriptionOptions : Object
{
    /// <summary>
    /// Gives the JNI class handle held by _members, the same handle ThresholdClass reports.
    /// </summary>
    internal static new IntPtr class_ref =>
        _members.JniPeerType.PeerReference.Handle;

    public override JniPeerMembers JniPeerMembers =>
        _members;

    /// <summary>
    /// ThresholdClass and ThresholdType give the base object the Java class and managed type this
    /// wrapper is bound to, both read from _members so they cannot disagree.
    /// </summary>
    protected override IntPtr ThresholdClass =>
        _members.JniPeerType.PeerReference.Handle;

    protected override Type ThresholdType =>
        _members.ManagedPeerType;

    /// <summary>
    /// Wraps a Java object that already exists; transfer says whether this instance takes over the
    /// reference (TransferLocalRef) or only borrows it (DoNotTransfer).
    /// </summary>
    protected SubscriptionOptions(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer) { }

    [Register(".ctor", "()V", "")]
    public unsafe SubscriptionOptions()
        : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // A handle is already set when the Java side built the object first and only a managed
        // peer is being attached, so no second Java instance is created.
        if (Handle != IntPtr.Zero)
            return;

        // Passing GetType() rather than this class makes a managed subclass construct its own Java
        // counterpart.
        var __rm = _members.InstanceMethods.StartCreateInstance(
            "()V", GetType(), null);
        // The handle must be attached before FinishCreateInstance runs the Java no-argument
        // constructor on it; TransferLocalRef makes this wrapper own the new local reference.
        SetHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance("()V", this, null);
    }

    // public Integer getHighThreshold()
    static Delegate? cb_getHighThreshold;

    /// <summary>
    /// Builds the delegate for getHighThreshold once and caches it in cb_getHighThreshold; the
    /// method name matches the handler string in the getter's Register attribute.
    /// </summary>
    static Delegate GetGetHighThresholdHandler()
    {
        cb_getHighThreshold ??= JNINativeWrapper.CreateDelegate(
            (_JniMarshal_PP_L)n_GetHighThreshold);
        return cb_getHighThreshold;
    }

    /// <summary>
    /// Java enters here: the managed peer for native__this is borrowed, the virtual property runs
    /// (including any override), and the result goes back to Java as a new local reference.
    /// </summary>
    static IntPtr n_GetHighThreshold(IntPtr jnienv, IntPtr native__this)
    {
        var __this = Object.GetObject<SubscriptionOptions>(
            jnienv, native__this,
            JniHandleOwnership.DoNotTransfer);
        return JNIEnv.ToLocalJniHandle(__this.HighThreshold);
    }

    // public void setHighThreshold(Integer highThreshold)
    static Delegate? cb_setHighThreshold_Ljava_lang_Integer_;

    static Delegate GetSetHighThreshold_Ljava_lang_Integer_Handler()
    {
        cb_setHighThreshold_Ljava_lang_Integer_ ??= JNINativeWrapper.CreateDelegate(
            (_JniMarshal_PPL_V)n_SetHighThreshold_Ljava_lang_Integer_);
        return cb_setHighThreshold_Ljava_lang_Integer_;
    }

    /// <summary>
    /// Both the target and the argument are borrowed references, so Java keeps ownership of them; a
    /// null Java argument arrives as a null Integer.
    /// </summary>
    static void n_SetHighThreshold_Ljava_lang_Integer_(
        IntPtr jnienv, IntPtr native__this, IntPtr native_highThreshold)
    {
        var __this = Object.GetObject<SubscriptionOptions>(
            jnienv, native__this,
            JniHandleOwnership.DoNotTransfer);
        var highThreshold = Object.GetObject<Integer>(
            native_highThreshold, JniHandleOwnership.DoNotTransfer);
        __this.HighThreshold = highThreshold;
    }

    public virtual Integer HighThreshold
    {
        [Register("getHighThreshold", "()Ljava/lang/Integer;", "GetGetHighThresholdHandler")]
        get
        {
            // The id joins the Java method name and its JNI signature; _members uses it to find
            // the method.
            const string __id = "getHighThreshold.()Ljava/lang/Integer;";
            // The local reference the call returns passes to the wrapper, which then owns it; the
            // ! only silences the nullable warning and checks nothing.
            return Object.GetObject<Integer>(
                _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle,
                JniHandleOwnership.TransferLocalRef)!;
        }
        [Register("setHighThreshold", "(Ljava/lang/Integer;)V", "GetSetHighThreshold_Ljava_lang_Integer_Handler")]
        set
        {
            const string __id = "setHighThreshold.(Ljava/lang/Integer;)V";
            try
            {
                unsafe
                {
                    var __args = stackalloc JniArgumentValue[1];
                    // A null value is sent as a zero handle, which Java receives as null, so a
                    // threshold can be cleared; the cast to Object exposes Handle.
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
            }
            finally
            {
                // Keeps value reachable until the Java call has returned, so the collector cannot
                // release the wrapper while its raw handle is still in __args.
                GC.KeepAlive(value);
            }
        }
    }

    // public Integer getLowThreshold()
    static Delegate? cb_getLowThreshold;

    /// <summary>
    /// Builds the getLowThreshold delegate once, cached in cb_getLowThreshold.
    /// </summary>
    static Delegate GetGetLowThresholdHandler()
    {
        cb_getLowThreshold ??= JNINativeWrapper.CreateDelegate(
            (_JniMarshal_PP_L)n_GetLowThreshold);
        return cb_getLowThreshold;
    }

    /// <summary>
    /// Calls the virtual LowThreshold, so a managed override answers Java's call.
    /// </summary>
    static IntPtr n_GetLowThreshold(IntPtr jnienv, IntPtr native__this)
    {
        var __this = Object.GetObject<SubscriptionOptions>(
            jnienv, native__this,
            JniHandleOwnership.DoNotTransfer);
        return JNIEnv.ToLocalJniHandle(__this.LowThreshold);
    }

    // public void setLowThreshold(Integer lowThreshold)
    static Delegate? cb_setLowThreshold_Ljava_lang_Integer_;

    static Delegate GetSetLowThreshold_Ljava_lang_Integer_Handler()
    {
        cb_setLowThreshold_Ljava_lang_Integer_ ??= JNINativeWrapper.CreateDelegate(
            (_JniMarshal_PPL_V)n_SetLowThreshold_Ljava_lang_Integer_);
        return cb_setLowThreshold_Ljava_lang_Integer_;
    }

    /// <summary>
    /// Wraps the Java argument without taking ownership before assigning it.
    /// </summary>
    static void n_SetLowThreshold_Ljava_lang_Integer_(
        IntPtr jnienv, IntPtr native__this, IntPtr native_lowThreshold)
    {
        var __this = Object.GetObject<SubscriptionOptions>(
            jnienv, native__this,
            JniHandleOwnership.DoNotTransfer);
        var lowThreshold = Object.GetObject<Integer>(
            native_lowThreshold, JniHandleOwnership.DoNotTransfer);
        __this.LowThreshold = lowThreshold;
    }

    public virtual Integer LowThreshold
    {
        [Register("getLowThreshold", "()Ljava/lang/Integer;", "GetGetLowThresholdHandler")]
        get
        {
            const string __id = "getLowThreshold.()Ljava/lang/Integer;";
            // The returned reference is transferred to the new Integer wrapper.
            return Object.GetObject<Integer>(
                _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle,
                JniHandleOwnership.TransferLocalRef)!;
        }
        [Register("setLowThreshold", "(Ljava/lang/Integer;)V", "GetSetLowThreshold_Ljava_lang_Integer_Handler")]
        set
        {
            const string __id = "setLowThreshold.(Ljava/lang/Integer;)V";
            try
            {
                unsafe
                {
                    var __args = stackalloc JniArgumentValue[1];
                    // Null is sent as a zero handle, which Java sees as null.
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
            }
            finally
            {
                // Holds value alive until setLowThreshold has returned.
                GC.KeepAlive(value);
            }
        }
    }

    // public Boolean getOnChange()
    static Delegate? cb_getOnChange;

    /// <summary>
    /// Builds the getOnChange delegate once, cached in cb_getOnChange.
    /// </summary>
    static Delegate GetGetOnChangeHandler()
    {
        cb_getOnChange ??= JNINativeWrapper.CreateDelegate(
            (_JniMarshal_PP_L)n_GetOnChange);
        return cb_getOnChange;
    }

    /// <summary>
    /// Returns the managed OnChange value to Java as a new local reference.
    /// </summary>
    static IntPtr n_GetOnChange(IntPtr jnienv, IntPtr native__this)
    {
        var __this = Object.GetObject<SubscriptionOptions>(
            jnienv, native__this,
            JniHandleOwnership.DoNotTransfer);
        return JNIEnv.ToLocalJniHandle(__this.OnChange);
    }

    // public void setOnChange(Boolean onChange)
    static Delegate? cb_setOnChange_Ljava_lang_Boolean_;

    static Delegate GetSetOnChange_Ljava_lang_Boolean_Handler()
    {
        cb_setOnChange_Ljava_lang_Boolean_ ??= JNINativeWrapper.CreateDelegate(
            (_JniMarshal_PPL_V)n_SetOnChange_Ljava_lang_Boolean_);
        return cb_setOnChange_Ljava_lang_Boolean_;
    }

    static void n_SetOnChange_Ljava_lang_Boolean_(
        IntPtr jnienv, IntPtr native__this, IntPtr native_onChange)
    {
        var __this = Object.GetObject<SubscriptionOptions>(
            jnienv, native__this,
            JniHandleOwnership.DoNotTransfer);
        // Java.Lang.Boolean is written out in full because both System and Java.Lang are imported
        // and each has a Boolean type.
        var onChange = Object.GetObject<Java.Lang.Boolean>(
            native_onChange, JniHandleOwnership.DoNotTransfer);
        __this.OnChange = onChange;
    }

    public virtual Java.Lang.Boolean OnChange
    {
        [Register("getOnChange", "()Ljava/lang/Boolean;", "GetGetOnChangeHandler")]
        get
        {
            // The signature names the boxed java/lang/Boolean, not the primitive Z, so the flag
            // can be null.
            const string __id = "getOnChange.()Ljava/lang/Boolean;";
            return Object.GetObject<Java.Lang.Boolean>(
                _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle,
                JniHandleOwnership.TransferLocalRef)!;
        }
        [Register("setOnChange", "(Ljava/lang/Boolean;)V", "GetSetOnChange_Ljava_lang_Boolean_Handler")]
        set
        {
            const string __id = "setOnChange.(Ljava/lang/Boolean;)V";
            try
            {
                unsafe
                {
                    var __args = stackalloc JniArgumentValue[1];
                    // A null flag is passed on as a zero handle, meaning Java null.
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
            }
            finally
            {
                // Keeps the Boolean wrapper and its handle alive through the Java call.
                GC.KeepAlive(value);
            }
        }
    }

    // public Integer getPeriod()
    static Delegate? cb_getPeriod;

    /// <summary>
    /// Builds the getPeriod delegate once, cached in cb_getPeriod.
    /// </summary>
    static Delegate GetGetPeriodHandler()
    {
        cb_getPeriod ??= JNINativeWrapper.CreateDelegate(
            (_JniMarshal_PP_L)n_GetPeriod);
        return cb_getPeriod;
    }

    /// <summary>
    /// Runs the virtual Period getter for Java and hands back a local reference.
    /// </summary>
    static IntPtr n_GetPeriod(IntPtr jnienv, IntPtr native__this)
    {
        var __this = Object.GetObject<SubscriptionOptions>(
            jnienv, native__this,
            JniHandleOwnership.DoNotTransfer);
        return JNIEnv.ToLocalJniHandle(__this.Period);
    }

    // public void setPeriod(Integer period)
    static Delegate? cb_setPeriod_Ljava_lang_Integer_;

    static Delegate GetSetPeriod_Ljava_lang_Integer_Handler()
    {
        cb_setPeriod_Ljava_lang_Integer_ ??= JNINativeWrapper.CreateDelegate(
            (_JniMarshal_PPL_V)n_SetPeriod_Ljava_lang_Integer_);
        return cb_setPeriod_Ljava_lang_Integer_;
    }

    /// <summary>
    /// Borrows the Java Integer argument, then assigns it through the virtual Period setter.
    /// </summary>
    static void n_SetPeriod_Ljava_lang_Integer_(
        IntPtr jnienv, IntPtr native__this, IntPtr native_period)
    {
        var __this = Object.GetObject<SubscriptionOptions>(
            jnienv, native__this,
            JniHandleOwnership.DoNotTransfer);
        var period = Object.GetObject<Integer>(
            native_period, JniHandleOwnership.DoNotTransfer);
        __this.Period = period;
    }

    public virtual Integer Period
    {
        [Register("getPeriod", "()Ljava/lang/Integer;", "GetGetPeriodHandler")]
        get
        {
            const string __id = "getPeriod.()Ljava/lang/Integer;";
            // The returned local reference becomes owned by the new Integer wrapper.
            return Object.GetObject<Integer>(
                _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle,
                JniHandleOwnership.TransferLocalRef)!;
        }
        [Register("setPeriod", "(Ljava/lang/Integer;)V", "GetSetPeriod_Ljava_lang_Integer_Handler")]
        set
        {
            const string __id = "setPeriod.(Ljava/lang/Integer;)V";
            try
            {
                unsafe
                {
                    var __args = stackalloc JniArgumentValue[1];
                    // Period travels as a boxed Integer handle here, so a null period can be sent.
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
            }
            finally
            {
                // Holds value alive until setPeriod has returned.
                GC.KeepAlive(value);
            }
        }
    }

    // public static SubscriptionOptions buildOnChangeOption()
    [Register("buildOnChangeOption", "()Lcom/tallatra/kaas/ble/internal/connection/rabbit/vehicledata/request/SubscriptionOptions;", "")]
    public static unsafe SubscriptionOptions? BuildOnChangeOption()
    {
        // Static call with no receiver and no arguments, so null is passed for the argument array.
        const string __id = "buildOnChangeOption.()Lcom/tallatra/kaas/ble/internal/connection/rabbit/vehicledata/request/SubscriptionOptions;";
        // The nullable return type covers a zero handle from Java, which wraps to null; any other
        // reference is owned by the returned wrapper.
        return Object.GetObject<SubscriptionOptions>(
            _members.StaticMethods.InvokeObjectMethod(__id, null).Handle,
            JniHandleOwnership.TransferLocalRef);
    }

    // public static SubscriptionOptions buildPeriodChangeOption(int period)
    [Register("buildPeriodChangeOption", "(I)Lcom/tallatra/kaas/ble/internal/connection/rabbit/vehicledata/request/SubscriptionOptions;", "")]
    public static unsafe SubscriptionOptions? BuildPeriodChangeOption(int period)
    {
        const string __id = "buildPeriodChangeOption.(I)Lcom/tallatra/kaas/ble/internal/connection/rabbit/vehicledata/request/SubscriptionOptions;";
        var __args = stackalloc JniArgumentValue[1];
        __args[0] = new JniArgumentValue(period);
        return Object.GetObject<SubscriptionOptions>(
            _members.StaticMethods.InvokeObjectMethod(__id, __args).Handle,
            JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// Binds this managed type to the Java class by its JNI name; every constructor, accessor and
    /// factory call in the class looks up its method through this object.
    /// </summary>
    private static readonly JniPeerMembers _members =
        new XAPeerMembers(
            "com/tallatra/kaas/ble/internal/connection/rabbit/vehicledata/request/SubscriptionOptions",
            typeof(SubscriptionOptions));
}
