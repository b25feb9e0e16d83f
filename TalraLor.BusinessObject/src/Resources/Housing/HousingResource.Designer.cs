namespace TalraLor.BusinessObject.Resources.Housing {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class HousingResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal HousingResource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalraLor.BusinessObject.Resources.Housing.HousingResource", typeof(HousingResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bluetooth identier next.
        /// </summary>
        public static string BluetoothIdentierNext_Display {
            get {
                return ResourceManager.GetString("BluetoothIdentierNext_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bluetooth identifier date.
        /// </summary>
        public static string BluetoothIdentifierDate_Display {
            get {
                return ResourceManager.GetString("BluetoothIdentifierDate_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bluetooth identifier next date.
        /// </summary>
        public static string BluetoothIdentifierNextDate_Display {
            get {
                return ResourceManager.GetString("BluetoothIdentifierNextDate_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bluetooth identifier.
        /// </summary>
        public static string BluetoothIdentifier_Display {
            get {
                return ResourceManager.GetString("BluetoothIdentifier_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bluetooth software version.
        /// </summary>
        public static string BluetoothSoftwareVersion_Display {
            get {
                return ResourceManager.GetString("BluetoothSoftwareVersion_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comment.
        /// </summary>
        public static string Comment_Display {
            get {
                return ResourceManager.GetString("Comment_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration date.
        /// </summary>
        public static string ConfigurationDate_Display {
            get {
                return ResourceManager.GetString("ConfigurationDate_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration state.
        /// </summary>
        public static string ConfigurationState_Display {
            get {
                return ResourceManager.GetString("ConfigurationState_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration.
        /// </summary>
        public static string Configuration_Display {
            get {
                return ResourceManager.GetString("Configuration_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Created date.
        /// </summary>
        public static string CreatedDate_Display {
            get {
                return ResourceManager.GetString("CreatedDate_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Energy autonomy left.
        /// </summary>
        public static string EnergyAutonomyLeft_Display {
            get {
                return ResourceManager.GetString("EnergyAutonomyLeft_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Energy is charging.
        /// </summary>
        public static string EnergyIsCharging_Display {
            get {
                return ResourceManager.GetString("EnergyIsCharging_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Energy percentage left.
        /// </summary>
        public static string EnergyPercentageLeft_Display {
            get {
                return ResourceManager.GetString("EnergyPercentageLeft_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Housing message await date.
        /// </summary>
        public static string HousingMessageAwaitDate_Display {
            get {
                return ResourceManager.GetString("HousingMessageAwaitDate_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Housing message confirm date.
        /// </summary>
        public static string HousingMessageConfirmDate_Display {
            get {
                return ResourceManager.GetString("HousingMessageConfirmDate_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Housing message content.
        /// </summary>
        public static string HousingMessageContent_Display {
            get {
                return ResourceManager.GetString("HousingMessageContent_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Housing message created date.
        /// </summary>
        public static string HousingMessageCreatedDate_Display {
            get {
                return ResourceManager.GetString("HousingMessageCreatedDate_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Housing message formatted content.
        /// </summary>
        public static string HousingMessageFormattedContent_Display {
            get {
                return ResourceManager.GetString("HousingMessageFormattedContent_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Housing message type.
        /// </summary>
        public static string HousingMessageType_Display {
            get {
                return ResourceManager.GetString("HousingMessageType_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Housing phone.
        /// </summary>
        public static string HousingPhone_Display {
            get {
                return ResourceManager.GetString("HousingPhone_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Housing text mode.
        /// </summary>
        public static string HousingTextMode_Display {
            get {
                return ResourceManager.GetString("HousingTextMode_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vehicle.
        /// </summary>
        public static string HousingVehicle {
            get {
                return ResourceManager.GetString("HousingVehicle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Housing version.
        /// </summary>
        public static string HousingVersion_Display {
            get {
                return ResourceManager.GetString("HousingVersion_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Housing.
        /// </summary>
        public static string Housing_Display {
            get {
                return ResourceManager.GetString("Housing_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is installed.
        /// </summary>
        public static string IsInstalled_Display {
            get {
                return ResourceManager.GetString("IsInstalled_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last communication.
        /// </summary>
        public static string LastCommunication_Display {
            get {
                return ResourceManager.GetString("LastCommunication_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Location date.
        /// </summary>
        public static string LocationDate_Display {
            get {
                return ResourceManager.GetString("LocationDate_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number.
        /// </summary>
        public static string Number_Display {
            get {
                return ResourceManager.GetString("Number_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number is too long..
        /// </summary>
        public static string Number_Length {
            get {
                return ResourceManager.GetString("Number_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number is required..
        /// </summary>
        public static string Number_Required {
            get {
                return ResourceManager.GetString("Number_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pantheon customer.
        /// </summary>
        public static string PantheonCustomer_Display {
            get {
                return ResourceManager.GetString("PantheonCustomer_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phone is too long..
        /// </summary>
        public static string Phone_Length {
            get {
                return ResourceManager.GetString("Phone_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vehicle battery voltage.
        /// </summary>
        public static string VehicleBatteryVoltageDisplay {
            get {
                return ResourceManager.GetString("VehicleBatteryVoltageDisplay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vehicle engine state.
        /// </summary>
        public static string VehicleEngineState_Display {
            get {
                return ResourceManager.GetString("VehicleEngineState_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vehicle immobilizer enable.
        /// </summary>
        public static string VehicleImmobilizerEnable_Display {
            get {
                return ResourceManager.GetString("VehicleImmobilizerEnable_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vehicle is doors locked.
        /// </summary>
        public static string VehicleIsDoorsLocked_Display {
            get {
                return ResourceManager.GetString("VehicleIsDoorsLocked_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vehicle is malfunction indicator lamp.
        /// </summary>
        public static string VehicleIsMalfunctionIndicatorLamp_Display {
            get {
                return ResourceManager.GetString("VehicleIsMalfunctionIndicatorLamp_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vehicle kilometer.
        /// </summary>
        public static string VehicleKilometer_Display {
            get {
                return ResourceManager.GetString("VehicleKilometer_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Version is too long..
        /// </summary>
        public static string Version_Length {
            get {
                return ResourceManager.GetString("Version_Length", resourceCulture);
            }
        }
    }
}
