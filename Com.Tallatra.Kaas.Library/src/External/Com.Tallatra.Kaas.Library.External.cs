/*
 * Lets C# code work with a Java vehicle-data response class and its nested item and enum classes
 * through JNI, so managed code reads and writes the Java object's fields and calls its methods
 * where the data lives. The types work through static peer-members tables keyed by JNI class
 * names. Properties, methods and constructors look up field and method ids by name-plus-signature
 * strings and pass object references across the boundary as JNI local references, which are
 * wrapped in peers or deleted straight after use. The response's properties hold item objects, and
 * the item classes build on a base item whose error, unit and value getters are Java calls that a
 * managed subclass can override, with static connector methods routing Java calls back into the
 * override. The door-close enum reads its constants from static Java fields.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Tallatra.Kaas.Library.External
{
    /// <summary>
    /// A response containing the data of a vehicle.
    /// </summary>
    /// <remarks>
    /// <para>Covers the class 'com.tallatra.kaas.library.external.VehicleDataResponse'.</para>
    /// <para>A response containing the data of a vehicle.</para>
    /// </remarks>
    [global::Android.Runtime.Register("com/tallatra/kaas/library/external/VehicleDataResponse", DoNotGenerateAcw = true)]
    public partial class VehicleDataResponse : global::Java.Lang.Object
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='VehicleDataResponse']/field[@name='batteryVoltage']"
        [global::Android.Runtime.Register("batteryVoltage")]
        public BatteryVoltage? batteryVoltage
        {
            // Reads the Java field by its id string, which joins the field name and the field's
            // JNI type signature after a dot. GetObjectValue returns a new local reference, and
            // GetObject with TransferLocalRef wraps it in a BatteryVoltage peer and takes over
            // that reference, so nothing is left to delete here. A Java null gives a zero handle
            // and the property returns null.
            get
            {
                // The signature after the dot must match the Java field's declared type exactly,
                // including the $ that marks a nested class; with any mismatch the field lookup
                // fails on first access.
                const string __id = "batteryVoltage.Lcom/tallatra/kaas/library/external/VehicleDataResponse$BatteryVoltage;";
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return global::Java.Lang.Object.GetObject<BatteryVoltage> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Writes the Java field. A null value becomes a zero handle, which stores Java null in
            // the field.
            set
            {
                const string __id = "batteryVoltage.Lcom/tallatra/kaas/library/external/VehicleDataResponse$BatteryVoltage;";
                // Creates a new local reference to the value's Java object, owned by this setter
                // until the finally block.
                var __v = JNIEnv.ToLocalJniHandle (value);
                try {
                    // Once the field is set, the Java object holds its own reference to the value,
                    // so the local reference is not needed after this call.
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference (__v));
                } finally {
                    // Deleting in finally releases the local reference even when SetValue throws.
                    // JNI local references are limited per native frame, so keeping one per
                    // assignment would pile up across repeated sets on the same thread.
                    JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='VehicleDataResponse']/field[@name='doorsLockStatus']"
        [global::Android.Runtime.Register("doorsLockStatus")]
        public DoorsLockStatus? doorsLockStatus
        {
            // Same read path as batteryVoltage, resolved against the DoorsLockStatus signature.
            // The peer refers to the object held in the field, so a later read after the setter
            // runs returns the new object.
            get
            {
                const string __id = "doorsLockStatus.Lcom/tallatra/kaas/library/external/VehicleDataResponse$DoorsLockStatus;";
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return global::Java.Lang.Object.GetObject<DoorsLockStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Same write path as the setter above: create a local reference, store it, then delete
            // it in finally.
            set
            {
                const string __id = "doorsLockStatus.Lcom/tallatra/kaas/library/external/VehicleDataResponse$DoorsLockStatus;";
                // A null value gives a zero handle here, which clears the Java field.
                var __v = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference (__v));
                } finally {
                    JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='VehicleDataResponse']/field[@name='fuelLevel']"
        [global::Android.Runtime.Register("fuelLevel")]
        public FuelLevel? fuelLevel
        {
            // Reads the fuelLevel field. A zero handle from a Java null turns into a null
            // FuelLevel.
            get
            {
                const string __id = "fuelLevel.Lcom/tallatra/kaas/library/external/VehicleDataResponse$FuelLevel;";
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return global::Java.Lang.Object.GetObject<FuelLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Stores value into fuelLevel. The local reference is released whether or not the
            // write succeeds.
            set
            {
                const string __id = "fuelLevel.Lcom/tallatra/kaas/library/external/VehicleDataResponse$FuelLevel;";
                var __v = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference (__v));
                } finally {
                    JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='VehicleDataResponse']/field[@name='gasLevel']"
        [global::Android.Runtime.Register("gasLevel")]
        public GasLevel? gasLevel
        {
            // Reads the gasLevel field with the same ownership handoff: the local reference passes
            // to the returned peer.
            get
            {
                const string __id = "gasLevel.Lcom/tallatra/kaas/library/external/VehicleDataResponse$GasLevel;";
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return global::Java.Lang.Object.GetObject<GasLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Writes gasLevel. The id string must match the getter's, or the two would touch
            // different fields.
            set
            {
                const string __id = "gasLevel.Lcom/tallatra/kaas/library/external/VehicleDataResponse$GasLevel;";
                var __v = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference (__v));
                } finally {
                    JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='VehicleDataResponse']/field[@name='gpsLocation']"
        [global::Android.Runtime.Register("gpsLocation")]
        public GpsLocation? gpsLocation
        {
            // Reads gpsLocation. Each read is a fresh JNI field access, so it reflects the field's
            // value at that moment, including changes made on the Java side.
            get
            {
                const string __id = "gpsLocation.Lcom/tallatra/kaas/library/external/VehicleDataResponse$GpsLocation;";
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return global::Java.Lang.Object.GetObject<GpsLocation> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Writes gpsLocation through a temporary local reference, deleted in finally.
            set
            {
                const string __id = "gpsLocation.Lcom/tallatra/kaas/library/external/VehicleDataResponse$GpsLocation;";
                var __v = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference (__v));
                } finally {
                    JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='VehicleDataResponse']/field[@name='odometer']"
        [global::Android.Runtime.Register("odometer")]
        public Odometer? odometer
        {
            // Reads the odometer field and wraps it as an Odometer peer, or returns null when the
            // field is Java null.
            get
            {
                const string __id = "odometer.Lcom/tallatra/kaas/library/external/VehicleDataResponse$Odometer;";
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return global::Java.Lang.Object.GetObject<Odometer> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Writes odometer. Null is accepted and stored as Java null.
            set
            {
                const string __id = "odometer.Lcom/tallatra/kaas/library/external/VehicleDataResponse$Odometer;";
                var __v = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference (__v));
                } finally {
                    JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='VehicleDataResponse']/field[@name='generic']"
        [global::Android.Runtime.Register("generic")]
        public System.Collections.IList Generic
        {
            // Wraps the Java List stored in the field as a JavaList, whose IList members call
            // through JNI on that same list. A zero handle from a Java null gives null.
            get
            {
                // The field's type is the raw java/util/List, so no element type is recorded and
                // the list is untyped on both sides.
                const string __id = "generic.Ljava/util/List;";
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                // TransferLocalRef lets the JavaList take over the local reference from
                // GetObjectValue.
                return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Stores a Java list built from value into the field. A null value stores Java null.
            set
            {
                const string __id = "generic.Ljava/util/List;";
                // JavaList.ToLocalJniHandle turns the IList into a local reference to a Java list
                // suitable for the List-typed field.
                var __v = JavaList.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference (__v));
                } finally {
                    // Released in finally because the field now holds its own reference to the
                    // list.
                    JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='VehicleDataResponse']/field[@name='windowsStatus']"
        [global::Android.Runtime.Register("windowsStatus")]
        public WindowsCloseStatus? WindowsStatus
        {
            // Same pattern as the fields above, though the C# name WindowsStatus differs in casing
            // from the Java field. The Register attribute and the id string, not the C# name,
            // decide which field is read.
            get
            {
                // The field's declared type is the nested WindowsCloseStatus class, which this
                // signature names.
                const string __id = "windowsStatus.Lcom/tallatra/kaas/library/external/VehicleDataResponse$WindowsCloseStatus;";
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return global::Java.Lang.Object.GetObject<WindowsCloseStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Writes windowsStatus. A null value clears the Java field.
            set
            {
                const string __id = "windowsStatus.Lcom/tallatra/kaas/library/external/VehicleDataResponse$WindowsCloseStatus;";
                var __v = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference (__v));
                } finally {
                    JNIEnv.DeleteLocalRef (__v);
                }
            }
        }
                
        /// <summary>
        /// Handle of the JNI class reference kept by _members. The new modifier hides the inherited
        /// class_ref, so code inside this type gets the VehicleDataResponse class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Base-class members that ask for JniPeerMembers get this class's table, so lookups
        /// inherited from Java.Lang.Object resolve against this Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
        /// wrapper level stands for. When an object's runtime type is a managed subclass beyond
        /// them, calls to this level's Java methods are made non-virtually, so an override is not
        /// invoked from inside itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type paired with ThresholdClass, taken from the same _members table so the two
        /// always describe the same level.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. The transfer value says
        /// whether the peer takes over javaReference or makes its own reference and leaves the
        /// given one to the caller.
        /// </summary>
        protected VehicleDataResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='VehicleDataResponse']/constructor[@name='VehicleDataResponse' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe VehicleDataResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means the runtime is activating this peer for a Java object created
            // on the Java side. Returning here keeps the peer bound to that object instead of
            // creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() lets a managed subclass get an object of its own Java class.
            // Creation is split into two steps so SetHandle can bind the new Java object to this
            // peer in between; FinishCreateInstance then runs the Java no-argument constructor
            // where the first step did not already do so.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // TransferLocalRef gives the local reference from StartCreateInstance to the peer,
            // which keeps its own reference and releases the local one.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // The signature must be the same "()V" as in StartCreateInstance so that both steps
            // refer to the same constructor.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Holds the JNI class reference and caches field and method ids for the Java class named
        /// by this string. The members declared directly in VehicleDataResponse use it; the nested
        /// classes each have their own.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/library/external/VehicleDataResponse", typeof (VehicleDataResponse));

        /// <summary>Represents the base class for the different vehicle data item types.</summary>
        /// <remarks>
        /// <para>Covers the class 'com.tallatra.kaas.library.external.VehicleDataResponse.BaseItem'.</para>
        /// <para>Represents the base class for the different vehicle data item types.</para>
        /// </remarks>
        [global::Android.Runtime.Register("com/tallatra/kaas/library/external/VehicleDataResponse$BaseItem", DoNotGenerateAcw=true)]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        public class BaseItem : global::Java.Lang.Object
        {
            // Class handle of the nested Java class; new hides the outer and inherited class_ref
            // within BaseItem.
            internal new static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            // The $ in the name marks the nested Java class. BaseItem's getters use this static
            // table directly, so subclasses that override JniPeerMembers with their own tables
            // still find getError, getUnit and getValue here.
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/library/external/VehicleDataResponse$BaseItem", typeof (VehicleDataResponse.BaseItem));

            #pragma warning disable CS0169
            // Callback delegates, each created on the first request from its handler method below
            // and reused after that.
            static Delegate cb_getError;
            static Delegate cb_getUnit;
            static Delegate cb_getValue;
            #pragma warning restore CS0169

            /// <summary>Get the error code.</summary>
            /// <returns>Error code.</returns>
            public virtual unsafe int Error
            {
                // The third argument names GetGetErrorHandler as the connector. When a managed
                // subclass overrides Error, the runtime calls it to get the native callback that
                // Java's getError is routed to.
                [global::Android.Runtime.Register ("getError", "()I", "GetGetErrorHandler")]
                get {
                    const string __id = "getError.()I";
                    // Calls getError on the Java object and returns its int unchanged.
                    return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                }
            }

            // Returns BaseItem's table, so inherited lookups target the BaseItem Java class rather
            // than the outer class.
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            // Marks BaseItem as its own wrapper level for choosing virtual or non-virtual calls,
            // separate from VehicleDataResponse.
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            // Only constructor, and protected: BaseItem peers come from wrapping Java objects or
            // from subclass constructors.
            protected BaseItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Returns the delegate for n_GetError, creating it on the first call. CreateDelegate
            // wraps the method so managed exceptions can be passed back to Java instead of
            // escaping through native code.
            static Delegate GetGetErrorHandler ()
            {
                // The cast picks the marshaling delegate shape: JNI environment and object pointer
                // in, int out.
                if (cb_getError == null)
                    cb_getError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetError);
                return cb_getError;
            }

            // Entry point Java reaches through the registered callback. native__this is the Java
            // object that getError was called on; the method finds its managed peer and returns
            // the managed Error, which is where a C# override takes effect.
            static int n_GetError (IntPtr jnienv, IntPtr native__this)
            {
                // DoNotTransfer because native__this belongs to the JNI caller and must not be
                // released here. The ! states that a peer exists, since only objects with a
                // managed override are routed to this method.
                var __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.BaseItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Virtual call, so a subclass override of Error runs here.
                return __this.Error;
            }

            // Connector for getUnit, built and cached the same way as GetGetErrorHandler.
            static Delegate GetGetUnitHandler ()
            {
                if (cb_getUnit == null)
                    cb_getUnit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUnit);
                return cb_getUnit;
            }

            // Callback for Java calls to getUnit on an object with a managed override.
            static IntPtr n_GetUnit (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.BaseItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns the managed Unit to Java as a new local reference, or zero for null;
                // Java receives it as the method's return value.
                return JNIEnv.ToLocalJniHandle (__this.Unit);
            }

            /// <summary>Get the value unit.</summary>
            /// <returns>Unit.</returns>
            public virtual unsafe global::Com.Tallatra.Kaas.Library.External.Unit? Unit
            {
                // Registers getUnit with its return signature and GetGetUnitHandler as the
                // connector for overrides.
                [global::Android.Runtime.Register ("getUnit", "()Lcom/tallatra/kaas/library/external/Unit;", "GetGetUnitHandler")]
                get {
                    const string __id = "getUnit.()Lcom/tallatra/kaas/library/external/Unit;";
                    // A Java null result yields a zero handle and so a null Unit. Otherwise the
                    // local reference from the call passes to the returned peer.
                    return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.Unit> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Connector for getValue; the delegate shape matches GetGetUnitHandler because both
            // return an object reference.
            static Delegate GetGetValueHandler ()
            {
                if (cb_getValue == null)
                    cb_getValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValue);
                return cb_getValue;
            }

            // Callback for Java calls to getValue; it hands the managed Value back as a local
            // reference.
            static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.BaseItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // The Value override's result goes back as a Java object, so a managed override
                // must return a Java.Lang.Object that Java can use as the value.
                return JNIEnv.ToLocalJniHandle (__this.Value);
            }

            /// <summary>Get the value.</summary>
            /// <returns>Value</returns>
            public virtual unsafe global::Java.Lang.Object? Value
            {
                // The Java signature returns Object because the class's type parameter T is
                // erased, so the managed property is typed Java.Lang.Object.
                [global::Android.Runtime.Register ("getValue", "()Ljava/lang/Object;", "GetGetValueHandler")]
                get {
                    const string __id = "getValue.()Ljava/lang/Object;";
                    // Callers get the peer for whatever Java object getValue returns and must cast
                    // or convert it to the concrete type the item holds.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

        }

        /// <summary>Represents the battery capacity item.</summary>
        /// <remarks>
        /// <para>Covers the class 'com.tallatra.kaas.library.external.VehicleDataResponse.BatteryCapacity'.</para>
        /// <para>Represents the battery capacity item.</para>
        /// </remarks>
        [global::Android.Runtime.Register("com/tallatra/kaas/library/external/VehicleDataResponse$BatteryCapacity", DoNotGenerateAcw=true)]
        public class BatteryCapacity : global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.FloatItem
        {
            /// <summary>
            /// Class handle of the BatteryCapacity Java class, hiding the one inherited from its
            /// base classes.
            /// </summary>
            internal new static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Table for BatteryCapacity. Its constructor looks up the Java constructor here, not
            /// in a base class's table.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/library/external/VehicleDataResponse$BatteryCapacity", typeof (VehicleDataResponse.BatteryCapacity));

            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Used when the runtime wraps an existing Java BatteryCapacity object.
            /// </summary>
            protected BatteryCapacity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='VehicleDataResponse.BatteryCapacity']/constructor[@name='VehicleDataResponse.BatteryCapacity' and count(parameter)=1 and parameter[1][@type='com.tallatra.kaas.library.external.VehicleDataResponse.BaseItem']]"
            [global::Android.Runtime.Register (".ctor", "(Lcom/tallatra/kaas/library/external/VehicleDataResponse$BaseItem;)V", "")]
            public unsafe BatteryCapacity (global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.BaseItem p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Nonzero only when the runtime is activating this peer for an object the Java
                // side created; see the VehicleDataResponse constructor.
                if (Handle != IntPtr.Zero)
                    return;

                // The try ensures p0 stays reachable through both JNI steps, even if one of them
                // throws.
                try {
                    // A one-slot argument array on the stack, matching the single object parameter
                    // in the signature. It lives only until the constructor returns.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null p0 is passed as a zero reference, that is Java null; whether the
                    // constructor accepts it depends on the Java side.
                    __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    // Creates the Java object through the constructor that takes a BaseItem. The
                    // same signature and arguments go to FinishCreateInstance below.
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/tallatra/kaas/library/external/VehicleDataResponse$BaseItem;)V", GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    // Completes construction with the same arguments, after SetHandle has bound
                    // the peer.
                    _members.InstanceMethods.FinishCreateInstance ("(Lcom/tallatra/kaas/library/external/VehicleDataResponse$BaseItem;)V", this, __args);
                } finally {
                    // Keeps the p0 wrapper reachable until the JNI calls return. Without it, the
                    // collector could finalize p0 after its Handle was read and release the
                    // reference while the Java constructor is still using it.
                    global::System.GC.KeepAlive (p0);
                }
            }

        }

        /// <summary>Represents the battery voltage item.</summary>
        /// <remarks>
        /// <para>Covers the class 'com.tallatra.kaas.library.external.VehicleDataResponse.BatteryVoltage'.</para>
        /// <para>Represents the battery voltage item.</para>
        /// </remarks>
        [global::Android.Runtime.Register("com/tallatra/kaas/library/external/VehicleDataResponse$BatteryVoltage", DoNotGenerateAcw=true)]
        public class BatteryVoltage : global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.FloatItem
        {
            /// <summary>
            /// Class handle for BatteryVoltage, the type of the response's batteryVoltage field.
            /// </summary>
            internal new static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Table for BatteryVoltage; its constructor's lookup happens here.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/library/external/VehicleDataResponse$BatteryVoltage", typeof (VehicleDataResponse.BatteryVoltage));

            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Lets the runtime wrap an existing Java BatteryVoltage, as the batteryVoltage getter
            /// does.
            /// </summary>
            protected BatteryVoltage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='VehicleDataResponse.BatteryVoltage']/constructor[@name='VehicleDataResponse.BatteryVoltage' and count(parameter)=1 and parameter[1][@type='com.tallatra.kaas.library.external.VehicleDataResponse.BaseItem']]"
            [global::Android.Runtime.Register (".ctor", "(Lcom/tallatra/kaas/library/external/VehicleDataResponse$BaseItem;)V", "")]
            public unsafe BatteryVoltage (global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.BaseItem p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skips creation when the runtime is activating this peer for an existing Java
                // object.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Null p0 becomes Java null; otherwise the wrapper's current handle is passed
                    // without taking ownership.
                    __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/tallatra/kaas/library/external/VehicleDataResponse$BaseItem;)V", GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Lcom/tallatra/kaas/library/external/VehicleDataResponse$BaseItem;)V", this, __args);
                } finally {
                    // Holds p0 alive until the Java constructor has finished with its reference.
                    global::System.GC.KeepAlive (p0);
                }
            }

        }

        /// <summary>Represents the boolean typed data item.</summary>
        /// <remarks>
        /// <para>Covers the class 'com.tallatra.kaas.library.external.VehicleDataResponse.BooleanItem'.</para>
        /// <para>Represents the boolean typed data item.</para>
        /// </remarks>
        [global::Android.Runtime.Register("com/tallatra/kaas/library/external/VehicleDataResponse$BooleanItem", DoNotGenerateAcw=true)]
        public class BooleanItem : global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.BaseItem
        {
            /// <summary>
            /// Class handle of the BooleanItem Java class.
            /// </summary>
            internal new static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Table for BooleanItem. The getters it inherits still resolve through BaseItem's
            /// table.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/library/external/VehicleDataResponse$BooleanItem", typeof (VehicleDataResponse.BooleanItem));

            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Only constructor, and protected: instances come from Java objects wrapped by the
            /// runtime or from managed subclasses. The class adds no members of its own.
            /// </summary>
            protected BooleanItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        }

        /// <summary>Represents the coolant temperature item.</summary>
        /// <remarks>
        /// <para>Covers the class 'com.tallatra.kaas.library.external.VehicleDataResponse.CoolantTemperature'.</para>
        /// <para>Represents the coolant temperature item.</para>
        /// </remarks>
        [global::Android.Runtime.Register("com/tallatra/kaas/library/external/VehicleDataResponse$CoolantTemperature", DoNotGenerateAcw=true)]
        public class CoolantTemperature : global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.FloatItem
        {
            /// <summary>
            /// Class handle of the CoolantTemperature Java class.
            /// </summary>
            internal new static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Table for CoolantTemperature, used by its constructor and its overrides.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/library/external/VehicleDataResponse$CoolantTemperature", typeof (VehicleDataResponse.CoolantTemperature));

            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java CoolantTemperature for the runtime.
            /// </summary>
            protected CoolantTemperature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='VehicleDataResponse.CoolantTemperature']/constructor[@name='VehicleDataResponse.CoolantTemperature' and count(parameter)=1 and parameter[1][@type='com.tallatra.kaas.library.external.VehicleDataResponse.BaseItem']]"
            [global::Android.Runtime.Register (".ctor", "(Lcom/tallatra/kaas/library/external/VehicleDataResponse$BaseItem;)V", "")]
            public unsafe CoolantTemperature (global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.BaseItem p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Returns early when the peer is already bound to a Java object.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The single argument is p0's handle, or zero for Java null.
                    __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/tallatra/kaas/library/external/VehicleDataResponse$BaseItem;)V", GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Lcom/tallatra/kaas/library/external/VehicleDataResponse$BaseItem;)V", this, __args);
                } finally {
                    // Prevents p0 from being collected while the Java constructor still uses its
                    // reference.
                    global::System.GC.KeepAlive (p0);
                }
            }

        }

        /// <summary>Represents the door/window close status array item.</summary>
        /// <remarks>
        /// <para>Covers the class 'com.tallatra.kaas.library.external.VehicleDataResponse.DoorCloseArrayItem'.</para>
        /// <para>Represents the door/window close status array item.</para>
        /// </remarks>
        [global::Android.Runtime.Register("com/tallatra/kaas/library/external/VehicleDataResponse$DoorCloseArrayItem", DoNotGenerateAcw=true)]
        public class DoorCloseArrayItem : global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.BaseItem
        {
            /// <summary>
            /// Class handle of the DoorCloseArrayItem Java class.
            /// </summary>
            internal new static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Table for DoorCloseArrayItem; inherited getters still resolve through BaseItem's
            /// table.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/library/external/VehicleDataResponse$DoorCloseArrayItem", typeof (VehicleDataResponse.DoorCloseArrayItem));

            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Only constructor, and protected, so instances come from Java or from subclasses; its
            /// data is read through the inherited BaseItem getters.
            /// </summary>
            protected DoorCloseArrayItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        }

        /// <summary>Represents the door close state.</summary>
        /// <remarks>
        /// <para>Covers the enum 'com.tallatra.kaas.library.external.VehicleDataResponse.DoorCloseState'.</para>
        /// <para>Represents the door close state.</para>
        /// </remarks>
        [global::Android.Runtime.Register("com/tallatra/kaas/library/external/VehicleDataResponse$DoorCloseState", DoNotGenerateAcw=true)]
        public sealed partial class DoorCloseState : global::Java.Lang.Enum
        {
            // Metadata.xml XPath field reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='VehicleDataResponse.DoorCloseState']/field[@name='CLOSED']"
            [global::Android.Runtime.Register("CLOSED")]
            public static global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.DoorCloseState Closed {
                // Reads the static CLOSED field of the Java enum class. Each access is a JNI
                // static-field read whose local reference passes to the returned peer.
                get {
                    const string __id = "CLOSED.Lcom/tallatra/kaas/library/external/VehicleDataResponse$DoorCloseState;";
                    // StaticFields needs no instance because the constant is a static field of the
                    // enum class.
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.DoorCloseState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='VehicleDataResponse.DoorCloseState']/field[@name='NOT_AVAILABLE']"
            [global::Android.Runtime.Register("NOT_AVAILABLE")]
            public static global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.DoorCloseState NotAvailable {
                // Reads the NOT_AVAILABLE constant, a separate static field of the same enum.
                get {
                    const string __id = "NOT_AVAILABLE.Lcom/tallatra/kaas/library/external/VehicleDataResponse$DoorCloseState;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.DoorCloseState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='VehicleDataResponse.DoorCloseState']/field[@name='OPEN']"
            [global::Android.Runtime.Register("OPEN")]
            public static global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.DoorCloseState Open {
                // Reads the OPEN constant the same way as Closed and NotAvailable.
                get {
                    const string __id = "OPEN.Lcom/tallatra/kaas/library/external/VehicleDataResponse$DoorCloseState;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.DoorCloseState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Class handle of the Java enum class, hiding the inherited class_ref.
            /// </summary>
            internal new static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }
    
            /// <summary>
            /// Returns the enum's table, so inherited Java.Lang.Enum members resolve against this
            /// class.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }
            
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }
            
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }
    
            /// <summary>
            /// Internal, so code outside this assembly cannot construct values; instances come from
            /// wrapping the Java constants.
            /// </summary>
            internal DoorCloseState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    

            // Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='VehicleDataResponse.DoorCloseState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/tallatra/kaas/library/external/VehicleDataResponse$DoorCloseState;", "")]
            public static unsafe global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.DoorCloseState? ValueOf (string? p0)
            {
                // NewString copies p0 into a new Java string and returns a local reference; a null
                // p0 gives a zero reference.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    // Java's valueOf matches the exact constant name, such as "OPEN". An unknown
                    // name raises IllegalArgumentException and a null raises NullPointerException,
                    // both surfacing in managed code as Java exceptions.
                    var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/tallatra/kaas/library/external/VehicleDataResponse$DoorCloseState;", __args);
                    // The local reference to the returned constant passes to the peer, so only the
                    // string reference is left to delete.
                    return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.DoorCloseState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Runs even when valueOf throws, so the Java string is released for bad names
                    // too.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='VehicleDataResponse.DoorCloseState']/method[@name='values' and count(parameter)=0]"
            [global::Android.Runtime.Register ("values", "()[Lcom/tallatra/kaas/library/external/VehicleDataResponse$DoorCloseState;", "")]
            public static unsafe global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.DoorCloseState[] Values ()
            {
                // Static values() takes no arguments, hence the null argument pointer in the call
                // below.
                const string __id = "values.()[Lcom/tallatra/kaas/library/external/VehicleDataResponse$DoorCloseState;";
                // Java's values() returns a new array on each call. GetArray converts it into a
                // managed DoorCloseState array and takes over the array's local reference, so
                // changing the returned array does not affect the Java enum.
                return (global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.DoorCloseState[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.DoorCloseState));            }
        }
    }
}
